/// <summary>
/// Gun view for the player; each toggle lets a subclass skip the binding it does not handle.
/// </summary>
public class GunPlayerViewViewBase : GunViewBase
{
	
	/// <summary>
	/// Turning this off skips the binding, so BulletsRemainingChanged is never called, not even
	/// with the initial value.
	/// </summary>
	[UFToggleGroup("BulletsRemaining")]
	[UFRequireInstanceMethod("BulletsRemainingChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindBulletsRemaining = true;
	
	[UFToggleGroup("ClipSize")]
	[UFRequireInstanceMethod("ClipSizeChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindClipSize = true;
	
	[UFToggleGroup("TimeReloadRemaining")]
	[UFRequireInstanceMethod("TimeReloadRemainingChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindTimeReloadRemaining = true;
	
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindReloadState = true;
	
	[UFToggleGroup("FireState")]
	[UFRequireInstanceMethod("FireStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindFireState = true;
	
	[UFToggleGroup("InstantiatePrefab")]
	[UFRequireInstanceMethod("InstantiatePrefabChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindInstantiatePrefab = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<GunController>());
	}
	
	public virtual void BulletsRemainingChanged(int value)
	{
	}
	
	public virtual void ClipSizeChanged(int value)
	{
	}
	
	/// <summary>
	/// Receives the remaining reload time as a float on each change.
	/// </summary>
	public virtual void TimeReloadRemainingChanged(float value)
	{
	}
	
	public virtual void ReloadStateChanged(bool value)
	{
	}
	
	public virtual void FireStateChanged(bool value)
	{
	}
	
	public virtual void InstantiatePrefabChanged(bool value)
	{
	}
	
	/// <summary>
	/// base.Bind must run first so that the gun view model and any inherited bindings are ready
	/// before these bindings attach.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
		
		if (_BindBulletsRemaining)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);
		}
		if (_BindClipSize)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._ClipSizeProperty, ClipSizeChanged, true);
		}
		if (_BindTimeReloadRemaining)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._TimeReloadRemainingProperty, TimeReloadRemainingChanged, true);
		}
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
		if (_BindInstantiatePrefab)
		{
			// One way data binding to view from view model
			this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);
		}
	}
}
