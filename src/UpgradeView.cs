/// <summary>
/// The upgrade screen's view; its buttons call the ExecutecmdX methods of the base.
/// </summary>
public class UpgradeView : UpgradeViewBase
{
	public UpgradeView ()
	{
	}
}
