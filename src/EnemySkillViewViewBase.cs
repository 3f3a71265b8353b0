/// <summary>
/// Binds an enemy-skill view: the model comes from an EnemySkillController resolved from
/// GameManager.Container, and after base.Bind the bool SkillState property drives the empty,
/// overridable SkillStateChanged unless _BindSkillState is false.
/// </summary>
public class EnemySkillViewViewBase : EnemySkillViewBase

{

	[UnityEngine.HideInInspector]
	[UFToggleGroup("SkillState")]
	[UFRequireInstanceMethod("SkillStateChanged")]
	public bool _BindSkillState = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
	}
	public virtual void SkillStateChanged(bool value)
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindSkillState == true)
        {
			this.BindProperty<bool>(EnemySkill._SkillStateProperty, SkillStateChanged, true);
        }
    }
}
