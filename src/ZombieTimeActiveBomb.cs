/*
 * Plays a countdown sound on Start, waits CountdownTime seconds, then spawns BombPrefab unrotated
 * at this position and destroys itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class ZombieTimeActiveBomb : UnityEngine.MonoBehaviour
{
    #region Fields
    public UnityEngine.GameObject BombPrefab;
    public float CountdownTime;
    #endregion

    #region Constructors
    public ZombieTimeActiveBomb() : base()
    {
    }
    #endregion

    #region Methods
    private void Start()
    {
        AudioController.Play("DragBombCountdown");
        StartCoroutine(WaitForActiveBomb());
    }

    private System.Collections.IEnumerator WaitForActiveBomb()
    {
        yield return new UnityEngine.WaitForSeconds(CountdownTime);
        UnityEngine.Object.Instantiate(BombPrefab, gameObject.transform.position, UnityEngine.Quaternion.identity);
        // Destroy takes effect at frame end, so the next sound still plays.
        UnityEngine.Object.Destroy(gameObject);
        AudioController.Play("GreenHit");
    }
    #endregion
}
