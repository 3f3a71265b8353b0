/// <summary>
/// The prize screen's view; its buttons call the ExecutecmdX methods of the base.
/// </summary>
public class PrizesView : PrizesViewBase
{
	public PrizesView ()
	{
	}
}
