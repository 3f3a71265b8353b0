/// <summary>
/// Player view whose model comes from PlayerController. Bind calls the base binding, then, only if
/// _BindHealth is true, sends Player Health updates to the empty virtual HealthChanged.
/// </summary>
public class PlayerViewViewBase : PlayerViewBase
{
	
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindHealth = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlayerController>());
	}
	
	public virtual void HealthChanged(float value)
	{
	}
	
	public override void Bind()
	{
		base.Bind();
		
		if (_BindHealth)
		{
			// One way data binding to view from view model
			this.BindProperty(Player._HealthProperty, HealthChanged, true);
		}
	}
}
