/// <summary>
/// Rocket view; its model is requested through RocketController and Bind only runs the base Bind.
/// </summary>
public class RocketViewViewBase : RocketViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<RocketController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
