// Stand-in for the DOTween animation library: DOColor really tweens a sprite's colour over scaled
// frames and calls OnComplete at the end.
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tweener
    {
        private TweenCallback onComplete;

        internal Tweener(SpriteRenderer target, Color to, float duration)
        {
            Color from = target.color;
            float elapsed = 0f;
            System.Action<float> tick = null;
            tick = dt =>
            {
                elapsed += dt;
                // A destroyed sprite is skipped rather than killed, so OnComplete still runs at
                // the end. DOTween's safe mode instead kills such a tween.
                if (target) target.color = Color.Lerp(from, to, duration <= 0 ? 1 : elapsed / duration);
                if (elapsed < duration) return;
                Loop.Tick -= tick;
                if (onComplete != null) onComplete();
            };
            Loop.Tick += tick;
        }

        public Tweener OnComplete(TweenCallback action)
        {
            onComplete = action;
            return this;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return new Tweener(target, endValue, duration);
        }
    }
}
