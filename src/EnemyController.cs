using System;
using UniRx;

public class EnemyController : EnemyControllerBase
{
	private float speed;
	
	public override void InitializeEnemy(EnemyViewModel enemy)
	{
		// Skill setup waits 100 ms, so Skill and Cooldown are read after other initialisation has
		// had time to set them. Both are bound to the enemy, so they end when it is released.
		enemy.AddBinding(Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(x =>
		{
			if(enemy.Skill)
			{
				// Cooldown is in milliseconds; each tick sets SkillState, fires the skill and
				// clears the state 2500 ms later.
				enemy.AddBinding(Observable.Interval(TimeSpan.FromMilliseconds(enemy.Cooldown)).Subscribe(l =>
				{
					enemy.SkillState = true;
					enemy.EnemySkill.ActiveSkill.Execute();
					Observable.Timer(TimeSpan.FromMilliseconds(2500)).Subscribe(y => enemy.SkillState = false);			
				}));
			}
		}));
	}
	
	public override void Stop(EnemyViewModel enemy, float arg)
	{
		base.Stop(enemy, arg);
		
		enemy.StopTime = arg;
	}
	
	/// <summary>
	/// Health is raised before the base handler runs, so base code sees the new value.
	/// </summary>
	public override void HealthUp(EnemyViewModel enemy, float arg)
	{
		enemy.Health += arg;
		base.HealthUp(enemy, arg);
	}
	
	public override void SpeedChange(EnemyViewModel enemy, float arg)
	{
		base.SpeedChange(enemy, arg);
		
		enemy.Speed += arg;
	}
	
	public override void MoneyChange(EnemyViewModel enemy, int arg)
	{
		base.MoneyChange(enemy, arg);
		
		enemy.Money += arg;
	}
	
	/// <summary>
	/// Same effect as HealthUp but the base runs first; pass a negative arg to damage.
	/// </summary>
	public override void HealthChange(EnemyViewModel enemy, float arg)
	{
		base.HealthChange(enemy, arg);

		enemy.Health += arg;
	}
}
