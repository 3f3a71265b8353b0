/// <summary>
/// Drives a bullet view from a BulletController model, binding the Bullet Health float to the empty
/// overridable HealthChanged after base.Bind, unless _BindHealth is cleared.
/// </summary>
public class PurpleBulletViewViewBase : BulletViewBase

{

	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BulletController>());
	}
	public virtual void HealthChanged(float value)
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindHealth == true)
        {
			this.BindProperty<float>(Bullet._HealthProperty, HealthChanged, true);
        }
    }
}
