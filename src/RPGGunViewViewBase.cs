/// <summary>
/// Ties a gun view to an RPGGunController model. After base.Bind it binds the RPGBullets
/// collection, with CreateRPGBulletsView making a view per item and RPGBulletsAdded and
/// RPGBulletsRemoved as callbacks. It then binds FireState, BulletsRemaining and ReloadState to
/// their Changed handlers, and each of the four hookups needs its public flag true.
/// </summary>
public class RPGGunViewViewBase : RPGGunViewBase

{
    /// <summary>
    /// This flag and the container below go unchanged to BindToViewCollection; unless set on the
    /// instance they are false and null.
    /// </summary>
    [UnityEngine.HideInInspector]
    [UFGroup("RPGBullets")]
    public bool _RPGBulletsSceneFirst;
    [UFGroup("RPGBullets")]
    [UnityEngine.HideInInspector]
	public UnityEngine.Transform _RPGBulletsContainer;
    [UFToggleGroup("RPGBullets")]
    [UnityEngine.HideInInspector]
	public bool _BindRPGBullets = true;

	[UFToggleGroup("FireState")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("FireStateChanged")]
	public bool _BindFireState = true;
	[UFToggleGroup("BulletsRemaining")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	public bool _BindBulletsRemaining = true;
	[UFToggleGroup("ReloadState")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	public bool _BindReloadState = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<RPGGunController>());
	}
	/// <summary>
	/// Passes the bullet view model to InstantiateView; overriding this changes how each collection
	/// item gets its view.
	/// </summary>
	public virtual ViewBase CreateRPGBulletsView(RPGBulletViewModel item)
	{
		 return InstantiateView(item);
	}
	public virtual void RPGBulletsAdded(ViewBase item)
	{
	}
    public virtual void RPGBulletsRemoved(ViewBase item)
    {
    }
	public virtual void FireStateChanged(bool value)
	{
	}
	public virtual void BulletsRemainingChanged(int value)
	{
	}
	public virtual void ReloadStateChanged(bool value)
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindRPGBullets == true)
        {
			// The as cast means an item that is not an RPGBulletViewModel reaches
			// CreateRPGBulletsView as null.
			this.BindToViewCollection<RPGBulletViewModel>(RPGGun._RPGBulletsProperty, (ViewModel viewModel) => {
                return CreateRPGBulletsView(viewModel as RPGBulletViewModel);
            }, RPGBulletsAdded, RPGBulletsRemoved, _RPGBulletsContainer, _RPGBulletsSceneFirst);
        }
        if (_BindFireState == true)
        {
			this.BindProperty<bool>(RPGGun._FireStateProperty, FireStateChanged, true);
        }
        if (_BindBulletsRemaining == true)
        {
			this.BindProperty<int>(RPGGun._BulletsRemainingProperty, BulletsRemainingChanged, true);
        }
        if (_BindReloadState == true)
        {
			this.BindProperty<bool>(RPGGun._ReloadStateProperty, ReloadStateChanged, true);
        }
    }
}
