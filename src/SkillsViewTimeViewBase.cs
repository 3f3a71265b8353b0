/// <summary>
/// Takes its model from the container's SkillsController and binds nothing past the base class.
/// </summary>
public class SkillsViewTimeViewBase : SkillsViewBase

{

    public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
	}
	public override void Bind()
	{
		base.Bind();
    }
}
