/// <summary>
/// Empty initializer; damage skills have no custom setup beyond the generated base.
/// </summary>
public class DamageSkillsController : DamageSkillsControllerBase
{
	public override void InitializeDamageSkills(DamageSkillsViewModel damageSkills)
	{
	}
}
