/// <summary>
/// Empty initializer; damage skills have no custom setup beyond the generated base.
/// Both updates add their argument: UpdateDamage to Damage, UpdateAOE to Range.
/// </summary>
public class DamageSkillsController : DamageSkillsControllerBase
{
	public override void InitializeDamageSkills(DamageSkillsViewModel damageSkills)
	{
	}

	public override void UpdateDamage(DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateDamage(damageSkills, arg);
		damageSkills.Damage += arg;
	}

	public override void UpdateAOE(DamageSkillsViewModel damageSkills, float arg)
	{
		base.UpdateAOE(damageSkills, arg);
		damageSkills.Range += arg;
	}
}
