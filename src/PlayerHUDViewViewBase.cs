/// <summary>
/// HUD player view that requests its model through PlayerController and, while _BindHealth stays
/// true, forwards Player Health changes to the overridable HealthChanged.
/// </summary>
public class PlayerHUDViewViewBase : PlayerViewBase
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
