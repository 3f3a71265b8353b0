/// <summary>
/// A view class with only an empty constructor over its base.
/// </summary>
public class CharacterViewHUD : CharacterViewHUDViewBase
{
	public CharacterViewHUD ()
	{
	}
}
