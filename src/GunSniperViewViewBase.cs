/// <summary>
/// Sniper gun view; unlike the player gun view, it does not bind clip size or reload time.
/// </summary>
public class GunSniperViewViewBase : GunViewBase
{
	
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindReloadState = true;
	
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindFireState = true;
	
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindBulletsRemaining = true;
	
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindInstantiatePrefab = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>());
	}
	
	/// <summary>
	/// Receives the reload state value as a bool on each change.
	/// </summary>
	public virtual void ReloadStateChanged(bool value)
	{
	}
	
	public virtual void FireStateChanged(bool value)
	{
	}
	
	public virtual void BulletsRemainingChanged(int value)
	{
	}
	
	public virtual void InstantiatePrefabChanged(bool value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		
		// The bindings attach in the same order as the fields, and each delivers its current value
		// at once.
		if (_BindReloadState)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._ReloadStateProperty, ReloadStateChanged, true);
		}
		if (_BindFireState)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._FireStateProperty, FireStateChanged, true);
		}
		if (_BindBulletsRemaining)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);
		}
		if (_BindInstantiatePrefab)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);
		}
	}
}
