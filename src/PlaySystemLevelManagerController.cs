/*
 * Starting a level arms a one-shot timer that sets TimePassLevelState after TimeToPassLevel
 * milliseconds.
 */
using System;
using UniRx;

public class PlaySystemLevelManagerController : PlaySystemLevelManagerControllerBase
{
	public override void InitializePlaySystemLevelManager(PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
	}
	
	public override void StartLevel(PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
		// The timer is armed before the base command runs, and each StartLevel call adds another
		// timer.
		Observable.Timer(TimeSpan.FromMilliseconds(playSystemLevelManager.TimeToPassLevel)).Subscribe(l =>
		{
			playSystemLevelManager.TimePassLevelState = true;
		});
		
		base.StartLevel(playSystemLevelManager);
	}
}
