/// <summary>
/// Resolves its view model through the container's AutoCharacterController, and its Bind adds
/// nothing to the base binding.
/// </summary>
public class AutoCharacterViewBodyViewBase : AutoCharacterViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
