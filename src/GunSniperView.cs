using UnityEngine;

/// <summary>
/// The sniper gun: like the player's gun, it spawns its bullet prefab on each fire pulse and
/// reloads when the clip is empty.
/// </summary>
public class GunSniperView : GunSniperViewViewBase
{
	public GameObject BulletPrefab;

	public GunSniperView ()
	{
	}

	public override void InstantiatePrefabChanged (bool value)
	{
		base.InstantiatePrefabChanged (value);
		GunPlayerView.Shoot (this, BulletPrefab, value);
	}

	public override void BulletsRemainingChanged (int value)
	{
		base.BulletsRemainingChanged (value);
		GunPlayerView.ReloadWhenEmpty (this, value);
	}
}
