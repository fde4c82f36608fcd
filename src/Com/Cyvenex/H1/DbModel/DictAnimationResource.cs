/*
 * Holds one animation resource entry as plain properties that store and return their fields
 * without checks. After the empty constructor, ints and the double are 0, strings are null and
 * both bools are false. The lower-case group (bigRes, smallRes, reginPos, isRightDirection) and
 * the capitalized group (ARId through SkeletonId) keep separate fields and are not derived from
 * each other.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class DictAnimationResource
	{
		private Int32 animationResourceId_;
		private string bigRes_;
		private string smallRes_;
		/// <summary>
		/// A double, so fractional positions are kept as given; no range is enforced.
		/// </summary>
		private double reginPos_;
		private bool isRightDirection_;

		public DictAnimationResource()
		{

		}

		public Int32 animationResourceId
		{
			get { return animationResourceId_; }
			set
			{
				animationResourceId_ = value;
			}
		}

		public string bigRes
		{
			get { return bigRes_; }
			set
			{
				bigRes_ = value;
			}
		}

		public string smallRes
		{
			get { return smallRes_; }
			set
			{
				smallRes_ = value;
			}
		}

		public double reginPos
		{
			get { return reginPos_; }
			set
			{
				reginPos_ = value;
			}
		}

		public bool isRightDirection
		{
			get { return isRightDirection_; }
			set
			{
				isRightDirection_ = value;
			}
		}

		private int ARId_;
		public int ARId
		{
			get { return ARId_; }
			set { ARId_ = value; }
		}
		private string ARName_;
		public string ARName
		{
			get { return ARName_; }
			set { ARName_ = value; }
		}
		private string ResUrl_;
		public string ResUrl
		{
			get { return ResUrl_; }
			set { ResUrl_ = value; }
		}
		private int AnimationTime_;
		public int AnimationTime
		{
			get { return AnimationTime_; }
			set { AnimationTime_ = value; }
		}
		private bool IsLoop_;
		public bool IsLoop
		{
			get { return IsLoop_; }
			set { IsLoop_ = value; }
		}
		private int SkeletonId_;
		public int SkeletonId
		{
			get { return SkeletonId_; }
			set { SkeletonId_ = value; }
		}
	}
}
