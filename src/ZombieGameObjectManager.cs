/*
 * Publishes the first inspector-assigned object as the shared enemy container when Start runs.
 */
using UnityEngine;

public class ZombieGameObjectManager : MonoBehaviour {

	public GameObject[] _GameObject;

	void  Start ()
	{
		ZombieGetterandSetter.EnemyContainer = _GameObject [0];
	}
}
