/*
 * Hides an object by moving it to (-10000, 10000, 10000) and deactivating it. Show restores
 * OriginalPos, which defaults to the origin, and reactivates the object.
 */
using UnityEngine;

namespace UI
{
    public class HideTookit : MonoBehaviour, IHidable
    {
        public Vector3 OriginalPos = Vector3.zero;

        public virtual void Hide()
        {
            base.transform.localPosition = new Vector3(-10000f, 10000f, 10000f);
            base.gameObject.SetActive(false);
        }

        public virtual void Show()
        {
            base.transform.localPosition = this.OriginalPos;
            base.gameObject.SetActive(true);
        }
    }
}
