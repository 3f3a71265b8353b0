/// <summary>
/// Drives a tombstone view from a TombStoneController model. After base.Bind it binds the Enemy
/// collection through CreateEnemyView, EnemyAdded and EnemyRemoved, placed with _EnemyContainer and
/// _EnemySceneFirst. It also binds ShouldCreateEnemy and Health to their handlers, and each of the
/// three hookups needs its flag true.
/// </summary>
public class TombStoneViewViewBase : TombStoneViewBase

{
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
	[UFToggleGroup("Health")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TombStoneController>());
	}
	/// <summary>
	/// Builds each enemy's view with InstantiateView; override to choose a different view per item.
	/// </summary>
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
	public virtual void HealthChanged(float value)
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindEnemy == true)
        {
			// Items that are not an EnemyViewModel reach CreateEnemyView as null because of the as
			// cast.
			this.BindToViewCollection<EnemyViewModel>(TombStone._EnemyProperty, (ViewModel viewModel) => {
                return CreateEnemyView(viewModel as EnemyViewModel);
            }, EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
        }
        if (_BindShouldCreateEnemy == true)
        {
			this.BindProperty<bool>(TombStone._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
        }
        if (_BindHealth == true)
        {
			this.BindProperty<float>(TombStone._HealthProperty, HealthChanged, true);
        }
    }
}
