/// <summary>
/// RPG bullet detector view; it resolves RPGBulletController for its model and only calls the base
/// Bind.
/// </summary>
public class RPGBulletDetectorViewViewBase : RPGBulletViewBase
{
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
	}
	
	public override void Bind()
	{
		base.Bind();
	}
}
