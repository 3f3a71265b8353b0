/// <summary>
/// Offers methods that show or hide the Effect and Bomb objects, plus ResetTween, which restarts
/// both tweens from their start and sets the pair back to effect shown and bomb hidden. Start
/// enables ButtonBombCollider, so the button is clickable once the object begins.
/// </summary>
public class ZombieTutBomb : UnityEngine.MonoBehaviour
{
    #region Fields
    public UnityEngine.GameObject Effect;
    public UnityEngine.GameObject Bomb;
    public TweenPosition TweenSprite;
    public TweenScale TweenScaleSprite;
    public UnityEngine.BoxCollider2D ButtonBombCollider;
    #endregion

    #region Constructors
    public ZombieTutBomb() : base()
    {
    }
    #endregion

    #region Methods
    private void Start()
    {
        ButtonBombCollider.enabled = true;
    }

    public void HideEffect()
    {
        Effect.SetActive(false);
    }

    public void ShowBomb()
    {
        Bomb.SetActive(true);
    }

    public void ShowEffect()
    {
        Effect.SetActive(true);
    }

    public void HideBomb()
    {
        Bomb.SetActive(false);
    }

    public void ResetTween()
    {
        TweenSprite.ResetToBeginning();
        TweenSprite.PlayForward();

        Effect.SetActive(true);
        Bomb.SetActive(false);

        TweenScaleSprite.ResetToBeginning();
        TweenScaleSprite.PlayForward();
    }
    #endregion
}
