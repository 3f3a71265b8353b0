// Stand-in for the NGUI user-interface kit: widgets keep their values (nothing is drawn) and tweens
// really move their value over frames, on unscaled time as NGUI's default does.
using UnityEngine;

public class UIWidget : MonoBehaviour { }

public class UISprite : UIWidget
{
    public string spriteName;
}

public class UISlider : UIWidget
{
    public float value;
}

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    /// <summary>0 at the start of the tween, 1 at its end.</summary>
    public float tweenFactor;
    private int direction = 1;

    public void PlayForward() { Play(1); }

    public void PlayReverse() { Play(-1); }

    private void Play(int way)
    {
        direction = way;
        enabled = true;
        Loop.Log("tween " + gameObject.name + " " + GetType().Name + (way > 0 ? " forward" : " reverse"));
    }

    public void ResetToBeginning()
    {
        tweenFactor = direction > 0 ? 0f : 1f;
        Apply(tweenFactor);
    }

    private void Update()
    {
        tweenFactor = Mathf.Clamp01(tweenFactor + direction * Time.unscaledDeltaTime / duration);
        Apply(tweenFactor);
        if (tweenFactor == 0f || tweenFactor == 1f) enabled = false;
    }

    protected abstract void Apply(float factor);
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f, value = 1f;
    protected override void Apply(float factor) { value = Mathf.Lerp(from, to, factor); }
}

public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1, 1, 1), to = new Vector3(1, 1, 1), value = new Vector3(1, 1, 1);
    protected override void Apply(float factor) { value = from + (to - from) * factor; }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    protected override void Apply(float factor) { transform.localPosition = from + (to - from) * factor; }
}
