/// <summary>
/// Connects an AutoCharacter view model to overridable handlers. Bind runs the base binding, then
/// subscribes FireRateStateChanged and ReloadStateChanged to the view model's two bool properties,
/// each only while its serialized toggle flag is still true.
/// </summary>
public class AutoCharacterViewViewBase : AutoCharacterViewBase
{
	
	[UFToggleGroup("FireRateState")]
	[UFRequireInstanceMethod("FireRateStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindFireRateState = true;
	
	[UFToggleGroup("ReloadState")]
	[UFRequireInstanceMethod("ReloadStateChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindReloadState = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}
	
	public virtual void FireRateStateChanged(bool value)
	{
	}
	
	public virtual void ReloadStateChanged(bool value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		
		if (_BindFireRateState)
		{
			// One way data binding to view from view model
			this.BindProperty(AutoCharacter._FireRateStateProperty, FireRateStateChanged, true);
		}
		if (_BindReloadState)
		{
			// One way data binding to view from view model
			this.BindProperty(AutoCharacter._ReloadStateProperty, ReloadStateChanged, true);
		}
	}
}
