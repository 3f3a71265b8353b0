/// <summary>
/// Initialize casts to SpawnWaveViewModel and calls InitializeSpawnWave without any base setup;
/// CreateEnemy, PauseCreateEnemy and ResumeCreateEnemy are empty hooks that SpawnWaveController
/// overrides.
/// </summary>
public abstract class SpawnWaveControllerBase : Controller
{
    public abstract void InitializeSpawnWave(SpawnWaveViewModel spawnWave);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeSpawnWave((SpawnWaveViewModel)viewModel);
    }

    public virtual void CreateEnemy(SpawnWaveViewModel spawnWave)
    {
    }

    public virtual void PauseCreateEnemy(SpawnWaveViewModel spawnWave)
    {
    }

    public virtual void ResumeCreateEnemy(SpawnWaveViewModel spawnWave)
    {
    }
}
