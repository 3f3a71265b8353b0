/// <summary>
/// Links a spawn-wave view to a SpawnWaveController model. After base.Bind it binds the Enemy
/// collection, with CreateEnemyView making each item's view and EnemyAdded and EnemyRemoved as
/// callbacks. It also binds the bool ShouldCreateEnemy to ShouldCreateEnemyChanged, and each part
/// is skipped when its flag is false.
/// </summary>
public class SpawnWaveViewViewBase : SpawnWaveViewBase

{
    /// <summary>
    /// This flag and the container are passed straight to BindToViewCollection; left unset, they
    /// are false and null.
    /// </summary>
    [UnityEngine.HideInInspector]
    [UFGroup("Enemy")]
    public bool _EnemySceneFirst;
    [UFGroup("Enemy")]
    [UnityEngine.HideInInspector]
	public UnityEngine.Transform _EnemyContainer;
    [UFToggleGroup("Enemy")]
    [UnityEngine.HideInInspector]
	public bool _BindEnemy = true;

	[UFToggleGroup("ShouldCreateEnemy")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
	public bool _BindShouldCreateEnemy = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>());
	}
	public virtual ViewBase CreateEnemyView(EnemyViewModel item)
	{
		 return InstantiateView(item);
	}
	public virtual void EnemyAdded(ViewBase item)
	{
	}
    public virtual void EnemyRemoved(ViewBase item)
    {
    }
	public virtual void ShouldCreateEnemyChanged(bool value)
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindEnemy == true)
        {
			// The as cast hands null to CreateEnemyView for any item that is not an
			// EnemyViewModel.
			this.BindToViewCollection<EnemyViewModel>(SpawnWave._EnemyProperty, (ViewModel viewModel) => {
                return CreateEnemyView(viewModel as EnemyViewModel);
            }, EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
        }
        if (_BindShouldCreateEnemy == true)
        {
			this.BindProperty<bool>(SpawnWave._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
        }
    }
}
