using UnityEngine;

public class PlaySystemGameController : PlaySystemGameControllerBase
{
	public override void InitializePlaySystemGame(PlaySystemGameViewModel playSystemGame)
	{
	}
	
	/// <summary>
	/// Resets time scale to 1 so a scene restarted from a paused state does not stay frozen.
	/// Then the scene loads again.
	/// </summary>
	public override void RestartScene(PlaySystemGameViewModel playSystemGame)
	{
		base.RestartScene(playSystemGame);
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevelName);
	}

	public override void BackToMenu(PlaySystemGameViewModel playSystemGame)
	{
		base.BackToMenu(playSystemGame);
		Application.LoadLevel("Menu");
	}
}
