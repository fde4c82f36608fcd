// Replacement of NGUI's UIPanel (alpha and clip offset of a clipped area), UIScrollView and SpringPanel
// (moves a panel toward a target each frame, shifting the clip offset to keep the content in place).
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
    public int depth;
    public Vector2 clipOffset;
    public float width;
    public float height;

    /// <summary>Sets the clipped area: its centre offset and size.</summary>
    public void SetRect(float x, float y, float w, float h)
    {
        clipOffset = new Vector2(x, y);
        width = w;
        height = h;
    }
}

public class UIScrollView : MonoBehaviour
{
    public UIProgressBar verticalScrollBar;

    private UIPanel mPanel;

    /// <summary>The panel on the same object.</summary>
    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    /// <summary>Back to the start of the content: no clip offset, scroll bar at its start.</summary>
    public void ResetPosition()
    {
        if (panel != null)
        {
            panel.clipOffset = Vector2.zero;
        }
        if (verticalScrollBar != null)
        {
            verticalScrollBar.value = 0f;
        }
    }

    /// <summary>Scroll bars follow the panel; the scripts' scroll views have none attached here.</summary>
    public void UpdateScrollbars(bool recalculateBounds)
    {
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    private UIPanel mPanel;
    private Transform mTrans;

    private void Start()
    {
        mPanel = GetComponent<UIPanel>();
        mTrans = transform;
    }

    private void Update()
    {
        AdvanceTowardsPosition();
    }

    protected virtual void AdvanceTowardsPosition()
    {
        Vector3 before = mTrans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, RealTime.deltaTime);
        bool done = (after - target).magnitude < 0.01f;
        if (done)
        {
            after = target;
            enabled = false;
        }
        mTrans.localPosition = after;
        Vector3 moved = after - before;
        mPanel.clipOffset = new Vector2(mPanel.clipOffset.x - moved.x, mPanel.clipOffset.y - moved.y);
        if (done && onFinished != null)
        {
            current = this;
            onFinished();
            current = null;
        }
    }
}
