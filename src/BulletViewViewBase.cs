/// <summary>
/// Bullet view that resolves its model through BulletController and, unless _BindHealth is cleared,
/// routes the view model's Health changes to the overridable HealthChanged.
/// </summary>
public class BulletViewViewBase : BulletViewBase
{
	
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	[UnityEngine.HideInInspector]
	public bool _BindHealth = true;
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<BulletController>());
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
			this.BindProperty(Bullet._HealthProperty, HealthChanged, true);
		}
	}
}
