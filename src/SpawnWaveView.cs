/// <summary>
/// Makes each enemy of the wave from the prefab named by ZombieName.
/// </summary>
public class SpawnWaveView : SpawnWaveViewViewBase
{
	public SpawnWaveView ()
	{
	}

	public override ViewBase CreateEnemyView (EnemyViewModel item)
	{
		return InstantiateView (SpawnWave.ZombieName, item);
	}
}
