// Stands in for the LeanTween tweening library: delayed calls and move/alpha/scale tweens, advanced each frame by a hidden runner.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every tween is a descriptor in one static list, created with a runner object on first use;
/// LeanTween.Tick, called from the runner's Update, spends the delay first and carries any leftover
/// time into progress, then calls begin once to capture the start values. It then drives the setter
/// linearly from 0 to 1, ending exactly on 1 before onComplete runs. A tween whose target was
/// destroyed is dropped without onComplete, and cancel likewise removes tweens without completing
/// them.
/// </summary>
public class LTDescr
{
    public int id;
    internal GameObject target;
    internal bool hasTarget, started;
    internal float delay, time, passed;
    internal Func<Action<float>> begin;    // called when the delay is over; returns the setter for progress 0..1
    internal Action<float> apply;
    internal Action onComplete;

    public LTDescr setDelay(float delay) { this.delay = delay; return this; }
    public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }
}

public static class LeanTween
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();
    static LeanTweenRunner runner;
    static int lastId;

    static LTDescr Add(GameObject target, float time, Func<Action<float>> begin)
    {
        if (runner == null)
        {
            tweens.Clear();
            GameObject go = new GameObject("~LeanTween");
            UnityEngine.Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<LeanTweenRunner>();
        }
        LTDescr d = new LTDescr { id = ++lastId, target = target, hasTarget = !ReferenceEquals(target, null), time = time, begin = begin };
        tweens.Add(d);
        return d;
    }

    internal static void Tick(float dt)
    {
        foreach (LTDescr d in tweens.ToArray())
        {
            if (!tweens.Contains(d)) continue;
            if (d.hasTarget && d.target == null) { tweens.Remove(d); continue; }
            float step = dt;
            if (d.delay > 0f) { d.delay -= step; if (d.delay > 0f) continue; step = -d.delay; d.delay = 0f; }
            if (!d.started) { d.started = true; d.apply = d.begin != null ? d.begin() : null; }
            d.passed += step;
            bool done = d.passed >= d.time;
            if (done) tweens.Remove(d);
            if (d.apply != null) d.apply(done ? 1f : d.passed / d.time);
            if (done && d.onComplete != null) d.onComplete();
        }
    }

    public static LTDescr delayedCall(float delayTime, Action callback)
    {
        return Add(null, delayTime, null).setOnComplete(callback);
    }

    public static LTDescr delayedCall(GameObject gameObject, float delayTime, Action callback)
    {
        return Add(gameObject, delayTime, null).setOnComplete(callback);
    }

    public static void cancel(GameObject gameObject)
    {
        tweens.RemoveAll(d => d.hasTarget && ReferenceEquals(d.target, gameObject));
    }

    public static void cancel(RectTransform rectTransform)
    {
        cancel(rectTransform.gameObject);
    }

    public static void cancel(int uniqueId)
    {
        tweens.RemoveAll(d => d.id == uniqueId);
    }

    public static bool isTweening(RectTransform rectTransform)
    {
        return tweens.Exists(d => d.hasTarget && ReferenceEquals(d.target, rectTransform.gameObject));
    }

    public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        return Add(gameObject, time, () =>
        {
            float from = t.localPosition.y;
            return p => { Vector3 v = t.localPosition; v.y = Mathf.Lerp(from, to, p); t.localPosition = v; };
        });
    }

    public static LTDescr move(RectTransform rectTransform, Vector2 to, float time)
    {
        return Add(rectTransform.gameObject, time, () =>
        {
            Vector2 from = rectTransform.anchoredPosition;
            return p => rectTransform.anchoredPosition = Vector2.Lerp(from, to, p);
        });
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        Transform t = gameObject.transform;
        return Add(gameObject, time, () =>
        {
            Vector3 from = t.localScale;
            return p => t.localScale = Vector3.Lerp(from, to, p);
        });
    }

    /// <summary>
    /// Fades the alpha of every Graphic on the object and below it.
    /// </summary>
    public static LTDescr alpha(GameObject gameObject, float to, float time)
    {
        return Add(gameObject, time, () =>
        {
            Graphic[] gs = gameObject.GetComponentsInChildren<Graphic>(true);
            float[] from = Array.ConvertAll(gs, g => g.color.a);
            return p =>
            {
                for (int i = 0; i < gs.Length; i++) { Color c = gs[i].color; c.a = Mathf.Lerp(from[i], to, p); gs[i].color = c; }
            };
        });
    }

    public static LTDescr alpha(RectTransform rectTransform, float to, float time)
    {
        return alpha(rectTransform.gameObject, to, time);
    }

    public static LTDescr alphaCanvas(CanvasGroup canvasGroup, float to, float time)
    {
        return Add(canvasGroup.gameObject, time, () =>
        {
            float from = canvasGroup.alpha;
            return p => canvasGroup.alpha = Mathf.Lerp(from, to, p);
        });
    }
}

internal sealed class LeanTweenRunner : MonoBehaviour
{
    void Update()
    {
        LeanTween.Tick(Time.deltaTime);
    }
}
