/// <summary>
/// Supplies a model from the container's MainMenuController; Bind adds nothing beyond the base
/// class.
/// </summary>
public class MainMenuViewViewBase : MainMenuViewBase

{

    public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
	}
	public override void Bind()
	{
		base.Bind();
    }
}
