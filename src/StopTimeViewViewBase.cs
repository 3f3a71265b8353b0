/// <summary>
/// Resolves a StopTimeController for its model; Bind adds nothing to the base class.
/// </summary>
public class StopTimeViewViewBase : StopTimeViewBase

{

    public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
	}
	public override void Bind()
	{
		base.Bind();
    }
}
