/// <summary>
/// RPG bullet collision view; its model comes from RPGBulletController and Bind adds nothing to the
/// base.
/// </summary>
public class RPGBulletCollisionViewViewBase : RPGBulletViewBase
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
