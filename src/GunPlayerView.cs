using UnityEngine;

/// <summary>
/// Spawns its bullet prefab at the gun, turned as the gun is, on each fire pulse, and reloads when
/// the clip is empty.
/// </summary>
public class GunPlayerView : GunPlayerViewViewBase
{
	public GameObject BulletPrefab;

	public GunPlayerView ()
	{
	}

	public override void InstantiatePrefabChanged (bool value)
	{
		base.InstantiatePrefabChanged (value);
		Shoot (this, BulletPrefab, value);
	}

	public override void BulletsRemainingChanged (int value)
	{
		base.BulletsRemainingChanged (value);
		ReloadWhenEmpty (this, value);
	}

	/// <summary>
	/// Shared with the sniper gun view.
	/// </summary>
	public static void Shoot (GunViewBase gun, GameObject bulletPrefab, bool pulse)
	{
		if (pulse) {
			UnityEngine.Object.Instantiate (bulletPrefab, gun.transform.position, gun.transform.rotation);
		}
	}

	public static void ReloadWhenEmpty (GunViewBase gun, int bulletsRemaining)
	{
		if (bulletsRemaining == 0) {
			gun.ExecuteReload ();
		}
	}
}
