/// <summary>
/// The two time commands set their value.
/// </summary>
public class BombController : BombControllerBase
{
	public override void InitializeBomb(BombViewModel bomb)
	{
	}

	public override void cmdTimeActive(BombViewModel bomb, float arg)
	{
		base.cmdTimeActive(bomb, arg);

		bomb.TimeActive = arg;
	}

	public override void cmdTimeStun(BombViewModel bomb, float arg)
	{
		base.cmdTimeStun(bomb, arg);

		bomb.TimeStun = arg;
	}
}
