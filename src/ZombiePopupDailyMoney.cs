/*
 * A popup that plays its show tweens in reverse after five seconds or when ClosePopup is called.
 */
using UnityEngine;
using UniRx;
using System;

public class ZombiePopupDailyMoney : MonoBehaviour
{
    public TweenAlpha TweenAlphaBackground;
    public TweenScale TweenScalePopup;

    public ZombiePopupDailyMoney()
    {

    }

    void Start()
    {
        ViewBindings.DisposeWith(Observable.Timer(TimeSpan.FromSeconds(5f)).Subscribe(_ =>
        {
            TweenAlphaBackground.PlayReverse();
            TweenScalePopup.PlayReverse();
        }), gameObject);
    }

    public void ClosePopup()
    {
        TweenAlphaBackground.PlayReverse();
        TweenScalePopup.PlayReverse();

        // Destruction comes 0.5 seconds after the reverse tweens start; the five-second timer only
        // hides the popup and never destroys it.
        Destroy(gameObject, 0.5f);
    }
}
