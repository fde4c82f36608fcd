// Replacement of NGUI's UITweener and its tweens (TweenAlpha, TweenScale, TweenPosition, TweenRotation):
// while enabled, each frame moves the tween's factor by deltaTime / duration (after the delay), applies
// from -> to at that factor and, at the end, disables itself and runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public AnimationCurve curve;
    public float delay;
    public float duration = 1f;
    /// <summary>Kept for the pages that set it; this replacement plays the whole range.</summary>
    public float amountPercent = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private bool mStarted;
    private float mStartTime;
    private float mDirection = 1f;
    private float mFactor;

    private void Start()
    {
        Update();
    }

    private void Update()
    {
        if (!mStarted)
        {
            mStarted = true;
            // The delay and the frame step here are scaled game time (Time.time, Time.deltaTime),
            // unlike NGUI, whose tweens ignore the time scale by default; with a time scale of
            // zero these tweens do not move.
            mStartTime = Time.time + delay;
        }
        if (Time.time < mStartTime)
        {
            return;
        }
        mFactor += (duration > 0f ? Time.deltaTime / duration : 1f) * mDirection;
        if (style == Style.Loop && mFactor > 1f)
        {
            mFactor -= Mathf.FloorToInt(mFactor);
        }
        else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
        {
            // An overshoot in PingPong is clamped to the end here, while NGUI reflects it back
            // (one minus the overshoot) before turning.
            mFactor = Mathf.Clamp01(mFactor);
            mDirection = -mDirection;
        }
        if (style == Style.Once && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            current = this;
            EventDelegate.Execute(onFinished);
            current = null;
        }
        else
        {
            Sample(mFactor, false);
        }
    }

    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        if (method == Method.EaseIn)
        {
            val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
        }
        else if (method == Method.EaseOut)
        {
            val = Mathf.Sin(0.5f * Mathf.PI * val);
        }
        else if (method == Method.EaseInOut)
        {
            val = val - Mathf.Sin(2f * Mathf.PI * val) / (2f * Mathf.PI);
        }
        if (curve != null && curve.length > 0)
        {
            val = curve.Evaluate(val);
        }
        OnUpdate(val, isFinished);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        enabled = true;
        Update();
    }

    /// <summary>Back to the start of the current direction (factor 0 forward, 1 in reverse).</summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void SetOnFinished(EventDelegate.Callback del)
    {
        EventDelegate.Set(onFinished, del);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    /// <summary>The object's tween of type T (added if missing), set to play forward once from its start.</summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mDirection = 1f;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    /// <summary>The alpha of the widget or panel on the same object.</summary>
    public float value
    {
        get
        {
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null)
            {
                return widget.alpha;
            }
            UIPanel panel = GetComponent<UIPanel>();
            return panel != null ? panel.alpha : 1f;
        }
        set
        {
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null)
            {
                widget.alpha = value;
            }
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.alpha = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    public Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = comp.value;
        comp.to = scale;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Vector3 value
    {
        get { return transform.localPosition; }
        set { transform.localPosition = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    /// <summary>The colour of the widget on the same object.</summary>
    public Color value
    {
        // Only a widget's colour is tweened in this stub; NGUI's TweenColor also drives a light or
        // a material on the object.
        get
        {
            UIWidget widget = GetComponent<UIWidget>();
            return widget != null ? widget.color : Color.white;
        }
        set
        {
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null)
            {
                widget.color = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Color.Lerp(from, to, factor);
    }
}
