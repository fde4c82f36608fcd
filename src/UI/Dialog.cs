/*
 * Page that animates its own opening and closing with scale, alpha, position and rotation tweens
 * found on the same object. All four share mDuration and mAmountPercent. Opening collapses the
 * object to zero scale, configures each tween from the inspector fields and plays them forward.
 * Closing plays them in reverse and destroys the object once the scale tween finishes.
 */
using UnityEngine;

namespace UI
{
	public class Dialog : Page
	{
		public Vector2 mScaleFrom;

		public Vector2 mScaleTo;

		public Vector2 mPosTo;

		public Vector3 mRotateTo;

		public float mAmountPercent = 0.8f;

		public float mFadeAlphaFrom;

		public float mFadeAlphaTo = 1f;

		public float mDuration;

		public AnimationCurve curve = new AnimationCurve();

		private TweenScale mSetScale;

		private TweenAlpha mFadeAlpha;

		private TweenPosition mPos;

		private TweenRotation mRotate;

		protected override void DoOpen()
		{
			base.DoOpen();
			// Zeroing the scale keeps the dialog invisible until the scale tween starts driving
			// it.
			base.gameObject.transform.localScale = base.gameObject.transform.localScale * 0f;
			mSetScale = base.gameObject.GetComponent<TweenScale>();
			mSetScale.from = new Vector3(mScaleFrom.x, mScaleFrom.y, 1f);
			mSetScale.to = new Vector3(mScaleTo.x, mScaleTo.y, 1f);
			mSetScale.amountPercent = mAmountPercent;
			mSetScale.duration = mDuration;
			mSetScale.curve = curve;
			mFadeAlpha = base.gameObject.GetComponent<TweenAlpha>();
			mFadeAlpha.from = mFadeAlphaFrom;
			mFadeAlpha.to = mFadeAlphaTo;
			mFadeAlpha.amountPercent = mAmountPercent;
			mFadeAlpha.duration = mDuration;
			mPos = base.gameObject.GetComponent<TweenPosition>();
			mPos.from = new Vector3(0f, 0f);
			mPos.to = new Vector3(mPosTo.x, mPosTo.y);
			mPos.amountPercent = mAmountPercent;
			mPos.duration = mDuration;
			mRotate = base.gameObject.GetComponent<TweenRotation>();
			// Rotation runs from mRotateTo back to zero, so the dialog ends upright; position runs
			// from the origin to mPosTo.
			mRotate.from = mRotateTo;
			mRotate.to = new Vector3(0f, 0f, 0f);
			mRotate.amountPercent = mAmountPercent;
			mRotate.duration = mDuration;
			mFadeAlpha.PlayForward();
			mSetScale.PlayForward();
			mPos.PlayForward();
			mRotate.PlayForward();
			// Only the scale tween's finish is watched, so open and close completion follow its
			// timing.
			mSetScale.SetOnFinished(OnOpened);
		}

		protected override void DoClose()
		{
			base.DoClose();
			mFadeAlpha.PlayReverse();
			mSetScale.PlayReverse();
			mPos.PlayReverse();
			mRotate.PlayReverse();
			// SetOnFinished replaces the opening callback, so the object is destroyed after the
			// reversed scale tween ends.
			mSetScale.SetOnFinished(OnFinishClose);
		}

		public void OnOpened()
		{
		}

		public void OnFinishClose()
		{
			Object.Destroy(base.gameObject, 0.01f);
		}
	}
}
