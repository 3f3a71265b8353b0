/// <summary>
/// Bomb skill view that requests its model through SkillsController and adds no bindings beyond the
/// base.
/// </summary>
public class SkillsViewBombViewBase : SkillsViewBase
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
