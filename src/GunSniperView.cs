using UnityEngine;

/// <summary>
/// The sniper gun: spawns its bullet prefab at the gun, turned as the gun is, on each fire pulse, and reloads when
/// the clip is empty.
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

		if (value) {
			UnityEngine.Object.Instantiate (BulletPrefab, transform.position, transform.rotation);
		}
	}

	public override void BulletsRemainingChanged (int value)
	{
		base.BulletsRemainingChanged (value);

		if (value == 0) {
			ExecuteReload ();
		}
	}
}
