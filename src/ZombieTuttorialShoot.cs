/*
 * EnableCollider turns on ButtonCollider; DestroyGameObj restores time scale 1, hides Background,
 * re-enables the pause button's collider and destroys this object.
 */
using System;

public class ZombieTuttorialShoot : UnityEngine.MonoBehaviour
{
    #region Fields
    public UnityEngine.GameObject Background;
    public UnityEngine.BoxCollider2D ButtonCollider;
    public UnityEngine.BoxCollider2D ColliderButtonPause;
    #endregion

    #region Constructors
    public ZombieTuttorialShoot() : base()
    {
    }
    #endregion

    #region Methods
    public void EnableCollider()
    {
        ButtonCollider.enabled = true;
    }

    public void DestroyGameObj()
    {
        UnityEngine.Time.timeScale = 1f;
        
        Background.SetActive(false);
        ColliderButtonPause.enabled = true;

        UnityEngine.Object.Destroy(gameObject);
    }
    #endregion
}
