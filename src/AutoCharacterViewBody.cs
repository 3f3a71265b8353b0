/// <summary>
/// A view class with only an empty constructor; its behaviour comes from its base.
/// </summary>
public class AutoCharacterViewBody : AutoCharacterViewBodyViewBase
{
	public AutoCharacterViewBody ()
	{
	}
}
