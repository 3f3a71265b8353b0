/// <summary>
/// Bomb view whose model is requested through the resolved BombController; Bind adds nothing.
/// </summary>
public class BombViewViewBase : BombViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<BombController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
