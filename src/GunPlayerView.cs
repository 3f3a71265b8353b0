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
