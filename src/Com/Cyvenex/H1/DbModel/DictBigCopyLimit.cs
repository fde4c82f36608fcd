using System;

namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// Plain mutable record; every numeric field starts at 0 until set.
	/// </summary>
	public class DictBigCopyLimit
	{
		private Int32 vipLevel_;
		private Int32 enterLimitNum_;
		private Int32 unlockBigCopyId_;
		private Int32 enterBigCoin_;
		/// <summary>
		/// An Int32, unlike beatMonsterMultiple, so fractional values cannot be stored here.
		/// </summary>
		private Int32 beatCorrectRate_;
		/// <summary>
		/// A double with no range check; zero and negative values are kept.
		/// </summary>
		private double beatMonsterMultiple_;

		public DictBigCopyLimit()
		{

		}

		public Int32 vipLevel
		{
			get { return vipLevel_; }
			set
			{
				vipLevel_ = value;
			}
		}

		public Int32 enterLimitNum
		{
			get { return enterLimitNum_; }
			set
			{
				enterLimitNum_ = value;
			}
		}

		public Int32 unlockBigCopyId
		{
			get { return unlockBigCopyId_; }
			set
			{
				unlockBigCopyId_ = value;
			}
		}

		public Int32 enterBigCoin
		{
			get { return enterBigCoin_; }
			set
			{
				enterBigCoin_ = value;
			}
		}

		public Int32 beatCorrectRate
		{
			get { return beatCorrectRate_; }
			set
			{
				beatCorrectRate_ = value;
			}
		}

		public double beatMonsterMultiple
		{
			get { return beatMonsterMultiple_; }
			set
			{
				beatMonsterMultiple_ = value;
			}
		}

	}
}
