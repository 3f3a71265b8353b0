/*
 * Gates gun fire with two timeout flags and a bullet count kept on the view model. Fire spends one
 * bullet and starts a cooldown of FireRate milliseconds. Reload blocks fire for TimeReload plus
 * 200 milliseconds and refills the clip to ClipSize. The Update methods change these values, so a
 * change takes effect on the next shot or reload.
 */
using System;
using UniRx;

public class GunController : GunControllerBase
{
	/// <summary>
	/// The gun starts ready with one bullet, so one shot can be fired before any reload.
	/// </summary>
	public override void InitializeGun(GunViewModel gun)
	{
		gun.TimeReloadOutElapsed = true;
		gun.FireTimeOutElapsed = true;
		gun.BulletsRemaining = 1;
	}
	
	public override void Fire(GunViewModel gun)
	{
		base.Fire(gun);
		
		// Firing needs both the fire-rate and reload timeouts elapsed and a bullet in the clip.
		if(gun.FireTimeOutElapsed && gun.TimeReloadOutElapsed && gun.BulletsRemaining > 0)
		{
			Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(l=> 
			{ 
				// Setting the flag true and then false signals one instantiation, and the flag
				// rests at false.
				gun.InstantiatePrefab = true;
				gun.InstantiatePrefab = false;
			});
			
			gun.BulletsRemaining -= 1;
			ShouldFireChanged(gun, true);
		}
	}
	
	private void ShouldFireChanged(GunViewModel gun, bool value)
	{
		if(value)
		{
			gun.FireTimeOutElapsed = false;
			gun.FireState = true;
			Observable.Timer(TimeSpan.FromMilliseconds(gun.FireRate)).Subscribe(x => 
			{
				gun.FireTimeOutElapsed = true;
				gun.FireState = false;
			});
		}
	}
	
	public override void Reload(GunViewModel gun)
	{
		base.Reload(gun);
		gun.ReloadState = true;
		gun.TimeReloadOutElapsed = false;
		
		Observable.Timer(TimeSpan.FromMilliseconds(gun.TimeReload)).Subscribe(x=> 
		{
			gun.BulletsRemaining = gun.ClipSize;
			gun.ReloadState = false;
			// Fire stays blocked 200 ms after the refill. For example, a TimeReload of 1500 means
			// 1700 ms without shots.
			Observable.Timer(TimeSpan.FromMilliseconds(200)).Subscribe(y =>{ gun.TimeReloadOutElapsed = true;});
		});
	}
	
	public override void UpdateClip(GunViewModel gun, int arg)
	{
		base.UpdateClip(gun, arg);

		gun.ClipSize += arg;
	}
	
	public override void UpdateFirerate(GunViewModel gun, float arg)
	{
		base.UpdateFirerate(gun, arg);

		gun.FireRate += arg;
	}
	
	public override void UpdateTImeReload(GunViewModel gun, float arg)
	{
		base.UpdateTImeReload(gun, arg);

		gun.TimeReload += arg;
	}
	
	public override void UpdateBulletsRemaining(GunViewModel gun, int arg)
	{
		base.UpdateBulletsRemaining(gun, arg);
		
		gun.BulletsRemaining = arg;	
	}
}
