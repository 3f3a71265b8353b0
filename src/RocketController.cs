/// <summary>
/// Rocket initialization hook left empty; Double keeps the base's empty behavior.
/// </summary>
public class RocketController : RocketControllerBase
{
	public override void InitializeRocket(RocketViewModel rocket)
	{
	}
}
