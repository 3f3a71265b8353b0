/// <summary>
/// Most commands pass straight to the base controller. NotPassLevel first runs the NotPassLevel
/// command on the UpdateHealth child and then the base. cmdUpdateHealth adds its argument to Health
/// without calling the base.
/// </summary>
public class PlayerController : PlayerControllerBase
{
	public override void InitializePlayer(PlayerViewModel player)
	{
	}
	
	public override void Fire(PlayerViewModel player)
	{
		base.Fire(player);
	}
	
	public override void Reload(PlayerViewModel player)
	{
		base.Reload(player);
	}
	
	public override void cmdBomb(PlayerViewModel player)
	{
		base.cmdBomb(player);
	}
	
	public override void cmdRocket(PlayerViewModel player)
	{
		base.cmdRocket(player);
	}
	
	public override void cmdStopTime(PlayerViewModel player)
	{
		base.cmdStopTime(player);
	}
	
	public override void NotPassLevel(PlayerViewModel player)
	{
		player.UpdateHealth.NotPassLevel.Execute();
		base.NotPassLevel(player);
	}
	
	public override void cmdUpdateHealth(PlayerViewModel player, int arg)
	{
		player.Health += arg;		
	}
}
