/// <summary>
/// Anything beyond its empty constructor comes from PurpleBulletViewViewBase.
/// </summary>
public class PurpleBulletView : PurpleBulletViewViewBase
{
	public PurpleBulletView ()
	{
	}
}
