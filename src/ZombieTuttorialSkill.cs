/*
 * Shows a one-time tutorial: while the PlayerPrefs int under KEYSave is 0, it disables the skill
 * button and, after TimeToShowTut seconds, freezes time, disables the pause button, shows
 * Background and TutPrefab, and stores 1. Otherwise it destroys TutPrefab.
 */
using System;
using UniRx;

public class ZombieTuttorialSkill : UnityEngine.MonoBehaviour
{
    #region Fields
    public string KEYSave;
    public UnityEngine.BoxCollider2D BoxColliderButton;
    public UnityEngine.GameObject TutPrefab;
    public float TimeToShowTut;
    public UnityEngine.GameObject Background;
    public UnityEngine.BoxCollider2D ColliderButtonPause;
    #endregion

    #region Constructors
    public ZombieTuttorialSkill() : base()
    {
    }
    #endregion

    #region Methods
    private void Start()
    {
        if (UnityEngine.PlayerPrefs.GetInt(KEYSave, 0) == 0)
        {
            if (BoxColliderButton)
            {
                BoxColliderButton.enabled = false;
            }
            
            ViewBindings.DisposeWith(Observable.Timer(System.TimeSpan.FromSeconds(TimeToShowTut)).Subscribe(_ =>
            {
                // Time stays frozen until something resets timeScale, as ZombieTuttorialShoot's
                // DestroyGameObj does.
                UnityEngine.Time.timeScale = 0f;

                ColliderButtonPause.enabled = false;

                Background.SetActive(true);
                TutPrefab.SetActive(true);

                UnityEngine.PlayerPrefs.SetInt(KEYSave, 1);
            }), gameObject);
        }
        else 
        {
            UnityEngine.Object.Destroy(TutPrefab);
        }
    }
    #endregion
}
