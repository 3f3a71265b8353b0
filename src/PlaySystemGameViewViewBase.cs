/// <summary>
/// Gets its model from the container's PlaySystemGameController; Bind only defers to the base
/// class.
/// </summary>
public class PlaySystemGameViewViewBase : PlaySystemGameViewBase

{

    public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>());
	}
	public override void Bind()
	{
		base.Bind();
    }
}
