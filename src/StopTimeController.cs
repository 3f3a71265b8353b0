/// <summary>
/// The time stop holds every enemy and the boss in the scene for TimeDuration ms.
/// </summary>
public class StopTimeController : StopTimeControllerBase
{
	public override void InitializeStopTime(StopTimeViewModel stopTime)
	{
	}

	public override void Command(StopTimeViewModel stopTime)
	{
		base.Command(stopTime);

		foreach (EnemyView enemy in UnityEngine.Object.FindObjectsOfType<EnemyView>())
		{
			enemy.ExecuteStop(stopTime.TimeDuration);
		}
		foreach (BossView boss in UnityEngine.Object.FindObjectsOfType<BossView>())
		{
			boss.ExecuteStop(stopTime.TimeDuration);
		}
	}
}
