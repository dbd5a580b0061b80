// Replacement for DOTween (DG.Tweening): tweens that really move their values, frame by frame.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    // Easing is not applied: every tween moves linearly.
    public enum Ease
    {
        /// <summary>
        /// DOTween itself has many more eases and uses OutQuad unless told otherwise, so timings
        /// here match it but the curves do not.
        /// </summary>
        Linear,
        InOutBack
    }

    public abstract class Tween
    {
        internal const float Epsilon = 1e-4f;

        internal bool playing = true;
        internal bool nested;
        internal bool complete;
        internal int loops = 1;
        internal TweenCallback onComplete;
        private float elapsed;
        private int loopsDone;

        internal Tween()
        {
            DOTweenComponent.Register(this);
        }

        // The length of one loop.
        internal abstract float Duration { get; }

        // Shows the state at time t (0 to Duration) of the current loop.
        internal abstract void Render(float t);

        // Makes the next loop start over.
        internal abstract void Rewind();

        public bool IsPlaying()
        {
            return playing && !complete;
        }

        internal void Advance(float deltaTime)
        {
            elapsed += deltaTime;
            while (true)
            {
                float duration = Duration;
                if (elapsed < duration - Epsilon)
                {
                    Render(elapsed);
                    return;
                }
                Render(duration);
                loopsDone++;
                if (loops >= 0 && loopsDone >= loops)
                {
                    complete = true;
                    playing = false;
                    if (onComplete != null)
                    {
                        onComplete();
                    }
                    return;
                }
                elapsed = Math.Max(0f, elapsed - duration);
                Rewind();
                if (duration <= 0f)
                {
                    return;
                }
            }
        }
    }

    public class Tweener : Tween
    {
        private readonly float duration;
        private readonly Action begin;
        private readonly Action<float> apply;
        private bool started;

        // begin reads the start value when the tween first plays; apply sets the value at a ratio 0 to 1.
        internal Tweener(float duration, Action begin, Action<float> apply)
        {
            this.duration = duration;
            this.begin = begin;
            this.apply = apply;
        }

        internal override float Duration
        {
            get { return duration; }
        }

        internal override void Render(float t)
        {
            if (!started)
            {
                started = true;
                if (begin != null)
                {
                    begin();
                }
            }
            apply(duration > 0f ? Math.Min(1f, t / duration) : 1f);
        }

        internal override void Rewind()
        {
        }
    }

    public class Sequence : Tween
    {
        private class Item
        {
            public float start;
            public Tween tween;
            public TweenCallback callback;
            public bool done;
        }

        private readonly List<Item> items = new List<Item>();
        private float duration;
        private float lastInsert;

        internal Sequence()
        {
        }

        internal override float Duration
        {
            get { return duration; }
        }

        public Sequence Append(Tween t)
        {
            lastInsert = duration;
            return Insert(duration, t);
        }

        public Sequence Join(Tween t)
        {
            return Insert(lastInsert, t);
        }

        public Sequence AppendInterval(float interval)
        {
            lastInsert = duration;
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            lastInsert = duration;
            items.Add(new Item { start = duration, callback = callback });
            return this;
        }

        private Sequence Insert(float at, Tween t)
        {
            t.nested = true;
            items.Add(new Item { start = at, tween = t });
            duration = Math.Max(duration, at + t.Duration);
            return this;
        }

        // In order of insertion, so that a tween that starts as another ends reads the value it left.
        internal override void Render(float t)
        {
            foreach (Item item in items)
            {
                if (item.done || t < item.start - Epsilon)
                {
                    continue;
                }
                float local = t - item.start;
                item.done = item.tween == null || local >= item.tween.Duration - Epsilon;
                if (item.tween != null)
                {
                    item.tween.Render(item.done ? item.tween.Duration : Math.Max(0f, local));
                }
                TweenCallback callback = item.tween == null ? item.callback : (item.done ? item.tween.onComplete : null);
                if (callback != null)
                {
                    callback();
                }
            }
        }

        internal override void Rewind()
        {
            foreach (Item item in items)
            {
                item.done = false;
                if (item.tween != null)
                {
                    item.tween.Rewind();
                }
            }
        }
    }

    public static class DOTween
    {
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return new Tweener(duration, null, r => setter(r >= 1f ? endValue : startValue + (endValue - startValue) * r));
        }

        public static Sequence Sequence()
        {
            return new Sequence();
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops < -1 ? -1 : (loops == 0 ? 1 : loops);
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        // A tween inside a sequence is driven by the sequence; a finished one stays finished.
        public static T Play<T>(this T t) where T : Tween
        {
            if (!t.nested && !t.complete)
            {
                t.playing = true;
            }
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.playing = false;
            return t;
        }

        // Stops the tween for good, without its OnComplete.
        public static void Kill(this Tween t)
        {
            // DOTween's Kill also takes a complete flag that first jumps the tween to its end;
            // this stub has no such argument.
            t.playing = false;
            t.complete = true;
        }
    }

    public static class ShortcutExtensions
    {
        private static readonly System.Random random = new System.Random();

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return To(() => target.localScale, v => target.localScale = v, endValue, duration, Lerp);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return To(() => target.position, v => target.position = v, endValue, duration, Lerp);
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration)
        {
            return To(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, Lerp);
        }

        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration)
        {
            return To(() => target.anchoredPosition3D, v => target.anchoredPosition3D = v, endValue, duration, Lerp);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration)
        {
            return To(() => target.anchoredPosition.x, x => target.anchoredPosition = new Vector2(x, target.anchoredPosition.y), endValue, duration, Lerp);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration)
        {
            return To(() => target.anchoredPosition.y, y => target.anchoredPosition = new Vector2(target.anchoredPosition.x, y), endValue, duration, Lerp);
        }

        // Straight from start to end, plus numJumps arcs of height jumpPower.
        public static Tweener DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration)
        {
            return To(() => target.position, v => target.position = v, endValue, duration, (a, b, r) => Lerp(a, b, r) + new Vector3(0f, Arc(jumpPower, numJumps, r), 0f));
        }

        public static Tweener DOJumpAnchorPos(this RectTransform target, Vector2 endValue, float jumpPower, int numJumps, float duration)
        {
            return To(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, (a, b, r) => Lerp(a, b, r) + new Vector2(0f, Arc(jumpPower, numJumps, r)));
        }

        // Moves through vibrato points a second, each within strength of the start (smaller and smaller
        // with fadeOut), turning about 180 degrees give or take randomness; ends back on the start.
        public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            int count = Math.Max(2, (int)(vibrato * duration));
            Vector2[] points = new Vector2[count + 1];
            double angle = random.NextDouble() * 360.0;
            for (int i = 1; i < count; i++)
            {
                float power = fadeOut ? strength * (count - i) / count : strength;
                angle += 180.0 + (random.NextDouble() * 2.0 - 1.0) * randomness;
                double radians = angle * Math.PI / 180.0;
                points[i] = new Vector2((float)Math.Cos(radians) * power, (float)Math.Sin(radians) * power);
            }
            Vector2 start = Vector2.zero;
            return new Tweener(duration, () => start = target.anchoredPosition, r =>
            {
                int i = Math.Min((int)(r * count), count - 1);
                Vector2 v = start + Lerp(points[i], points[i + 1], r * count - i);
                target.anchoredPosition = snapping ? new Vector2((float)Math.Round(v.x), (float)Math.Round(v.y)) : v;
            });
        }

        public static Tweener DOColor(this Text target, Color endValue, float duration)
        {
            return To(() => target.color, c => target.color = c, endValue, duration, Lerp);
        }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return To(() => target.color, c => target.color = c, endValue, duration, Lerp);
        }

        public static Tweener DOColor(this Outline target, Color endValue, float duration)
        {
            return To(() => target.effectColor, c => target.effectColor = c, endValue, duration, Lerp);
        }

        // From the value when the tween first plays to endValue, landing exactly on it.
        private static Tweener To<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            T start = default(T);
            return new Tweener(duration, () => start = getter(), r => setter(r >= 1f ? endValue : lerp(start, endValue, r)));
        }

        private static float Arc(float jumpPower, int numJumps, float r)
        {
            return jumpPower * (float)Math.Abs(Math.Sin(Math.PI * Math.Max(1, numJumps) * r));
        }

        private static float Lerp(float a, float b, float r)
        {
            return a + (b - a) * r;
        }

        private static Vector2 Lerp(Vector2 a, Vector2 b, float r)
        {
            return a + (b - a) * r;
        }

        private static Vector3 Lerp(Vector3 a, Vector3 b, float r)
        {
            return a + (b - a) * r;
        }

        private static Color Lerp(Color a, Color b, float r)
        {
            return new Color(Lerp(a.r, b.r, r), Lerp(a.g, b.g, r), Lerp(a.b, b.b, r), Lerp(a.a, b.a, r));
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    // The hidden behaviour that the first tween creates: it advances the playing tweens every frame.
    // When it is destroyed (Host.Reset), its tweens are dropped and the next tween makes a new one.
    internal class DOTweenComponent : MonoBehaviour
    {
        private static DOTweenComponent instance;
        private readonly List<Tween> tweens = new List<Tween>();

        internal static void Register(Tween t)
        {
            if (instance == null)
            {
                // DOTween marks its own [DOTween] object DontDestroyOnLoad, but this stub makes a
                // plain object and never calls that.
                instance = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            }
            instance.tweens.Add(t);
        }

        private void Update()
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (t.nested || !t.playing || t.complete)
                {
                    continue;
                }
                try
                {
                    t.Advance(Time.deltaTime);
                }
                catch (Exception e)
                {
                    t.complete = true;
                    Debug.LogError(e);
                }
            }
            tweens.RemoveAll(t => t.nested || t.complete);
        }

        private void OnDestroy()
        {
            tweens.Clear();
            if (ReferenceEquals(instance, this))
            {
                instance = null;
            }
        }
    }
}
