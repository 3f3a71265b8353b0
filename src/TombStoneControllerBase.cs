/// <summary>
/// Runs the base Initialize first, then casts to TombStoneViewModel and calls InitializeTombStone.
/// CreateEnemy and cmdLifeEnd do nothing unless overridden.
/// </summary>
public abstract class TombStoneControllerBase : DamageadbleController
{
    public abstract void InitializeTombStone(TombStoneViewModel tombStone);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeTombStone((TombStoneViewModel)viewModel);
    }

    public virtual void CreateEnemy(TombStoneViewModel tombStone)
    {
    }

    public virtual void cmdLifeEnd(TombStoneViewModel tombStone)
    {
    }
}
