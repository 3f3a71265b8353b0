/*
 * Activating a skill sets SkillState true, and a timer clears it after Duration milliseconds.
 */
using System;
using UniRx;

public class EnemySkillController : EnemySkillControllerBase
{
	public override void InitializeEnemySkill(EnemySkillViewModel enemySkill)
	{
	}
	
	public override void ActiveSkill(EnemySkillViewModel enemySkill)
	{
		enemySkill.SkillState = true;
		
		Observable.Timer(TimeSpan.FromMilliseconds(enemySkill.Duration)).Subscribe(l => enemySkill.SkillState = false);
		// The base command runs only once SkillState is already true.
		base.ActiveSkill(enemySkill);
	}
}
