/*
 * Holds one entry as plain properties that store and return private fields, with no validation or
 * ordering logic. The empty constructor leaves ints at 0, strings at null and combatValueLevel at
 * null. sortIndex and OrderId are separate ints, as are bigCopyId and BCId, and bigCopyResourceId
 * is only a number here. No member reads or looks up another, so callers must keep such pairs in
 * step themselves.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class DictBigCopy
	{
		private Int32 bigCopyId_;
		private Int32 zoneId_;
		/// <summary>
		/// Nullable, so an absent level is null rather than 0; check HasValue before using Value.
		/// </summary>
		private System.Nullable<Int32> combatValueLevel_;
		private string resDie_;
		private Int32 bigCopyResourceId_;
		/// <summary>
		/// Any Int32, duplicates included; the class itself never sorts or compares entries.
		/// </summary>
		private Int32 sortIndex_;
		private string remarks_;

		public DictBigCopy()
		{

		}

		public Int32 bigCopyId
		{
			get { return bigCopyId_; }
			set
			{
				bigCopyId_ = value;
			}
		}

		public Int32 zoneId
		{
			get { return zoneId_; }
			set
			{
				zoneId_ = value;
			}
		}

		public System.Nullable<Int32> combatValueLevel
		{
			get { return combatValueLevel_; }
			set
			{
				combatValueLevel_ = value;
			}
		}

		public string resDie
		{
			get { return resDie_; }
			set
			{
				resDie_ = value;
			}
		}

		public Int32 bigCopyResourceId
		{
			get { return bigCopyResourceId_; }
			set
			{
				bigCopyResourceId_ = value;
			}
		}

		public Int32 sortIndex
		{
			get { return sortIndex_; }
			set
			{
				sortIndex_ = value;
			}
		}

		public string remarks
		{
			get { return remarks_; }
			set
			{
				remarks_ = value;
			}
		}

		private int BCId_;
		public int BCId
		{
			get { return BCId_; }
			set { BCId_ = value; }
		}
		private int CopyClassId_;
		public int CopyClassId
		{
			get { return CopyClassId_; }
			set { CopyClassId_ = value; }
		}
		private int CopyPropId_;
		public int CopyPropId
		{
			get { return CopyPropId_; }
			set { CopyPropId_ = value; }
		}
		private string BigCopyName_;
		public string BigCopyName
		{
			get { return BigCopyName_; }
			set { BigCopyName_ = value; }
		}
		private int BattleLimit_;
		public int BattleLimit
		{
			get { return BattleLimit_; }
			set { BattleLimit_ = value; }
		}
		private int OrderId_;
		public int OrderId
		{
			get { return OrderId_; }
			set { OrderId_ = value; }
		}
		private string Background_;
		public string Background
		{
			get { return Background_; }
			set { Background_ = value; }
		}
	}
}
