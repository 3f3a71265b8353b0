/// <summary>
/// Sends the untyped Initialize through the damageable base first and then to the typed
/// InitializeBoss, and every command handler is an empty virtual hook. BossController overrides the
/// three skill starts, Stop, cmdNumbersMoveChange and the two level results. It leaves
/// CreateEnemyWave, CreateTombStone, StartBossSkill and cmdEndScene as these empty bodies.
/// </summary>
public abstract class BossControllerBase : DamageadbleController
{
    public abstract void InitializeBoss(BossViewModel boss);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeBoss((BossViewModel)viewModel);
    }

    public virtual void CreateEnemyWave(BossViewModel boss)
    {
    }

    public virtual void CreateTombStone(BossViewModel boss)
    {
    }

    public virtual void PassLevel(BossViewModel boss)
    {
    }

    public virtual void cmdNumbersMoveChange(BossViewModel boss, int arg)
    {
    }

    public virtual void NotPassLevel(BossViewModel boss)
    {
    }

    public virtual void StartBossSkill(BossViewModel boss, float arg)
    {
    }

    public virtual void Stop(BossViewModel boss, float arg)
    {
    }

    public virtual void StartBossSkillTombStone(BossViewModel boss, float arg)
    {
    }

    public virtual void StartBossSkillEnemyWave(BossViewModel boss, float arg)
    {
    }

    public virtual void StartBossSkillMove(BossViewModel boss, float arg)
    {
    }

    public virtual void cmdEndScene(BossViewModel boss)
    {
    }
}
