/// <summary>
/// Rocket skill view with the same SkillsController model request and no bindings of its own.
/// </summary>
public class SkillsViewRocketViewBase : SkillsViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
