/// <summary>
/// Resolves its view model through the container's BossController, and its Bind adds nothing to the
/// base binding.
/// </summary>
public class BossViewKillAllViewBase : BossViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<BossController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
