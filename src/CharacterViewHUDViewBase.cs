/// <summary>
/// HUD character view whose model is requested through CharacterController, with no bindings beyond
/// the base class.
/// </summary>
public class CharacterViewHUDViewBase : CharacterViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
