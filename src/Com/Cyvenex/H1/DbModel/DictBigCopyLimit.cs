/*
 * Holds one limit row as get/set properties over private fields, with no checks; the empty
 * constructor leaves ints and doubles at 0. vipLevel, unlockBigCopyId and the other lower-case
 * members are separate from BCLId, BCId, ClassId, ObjId, PropId and ValNum. Nothing here joins
 * this row to a DictBigCopy or any other type.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class DictBigCopyLimit
	{
		private Int32 vipLevel_;
		private Int32 enterLimitNum_;
		private Int32 unlockBigCopyId_;
		private Int32 enterBigCoin_;
		/// <summary>
		/// An Int32, while beatMonsterMultiple below is a double, so a fractional rate cannot be
		/// stored here.
		/// </summary>
		private Int32 beatCorrectRate_;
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

		private int BCLId_;
		public int BCLId
		{
			get { return BCLId_; }
			set { BCLId_ = value; }
		}
		private int BCId_;
		public int BCId
		{
			get { return BCId_; }
			set { BCId_ = value; }
		}
		private int ClassId_;
		public int ClassId
		{
			get { return ClassId_; }
			set { ClassId_ = value; }
		}
		private int ObjId_;
		public int ObjId
		{
			get { return ObjId_; }
			set { ObjId_ = value; }
		}
		private int PropId_;
		public int PropId
		{
			get { return PropId_; }
			set { PropId_ = value; }
		}
		private double ValNum_;
		public double ValNum
		{
			get { return ValNum_; }
			set { ValNum_ = value; }
		}
	}
}
