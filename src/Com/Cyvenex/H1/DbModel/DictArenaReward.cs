/*
 * Holds one reward row as get/set properties over private fields, with no checks or calculation.
 * The empty constructor leaves ints and doubles at 0, strings at null and the three int? members
 * at null. Nothing here compares topLimit with lowLimit or Rank with RankMax, so a row such as
 * Rank 10 with RankMax 5 is stored as given.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class DictArenaReward
	{
		private Int32 arenaRewardId_;
		/// <summary>
		/// Nullable, so a missing limit is null rather than 0. In C#, &lt;, &gt;, &lt;= and &gt;=
		/// against a null int? all yield false, so any range test must handle null first.
		/// </summary>
		private int? topLimit_;
		private int? lowLimit_;
		private int? recordNum_;
		private Int32 arenaTicketNum_;
		private Int32 goldReward_;
		private Int32 combatValueReward_;
		/// <summary>
		/// A double stored as given; no 0 to 1 range is applied.
		/// </summary>
		private double honorDissolutionRate_;
		private string operateRule_;

		public DictArenaReward()
		{

		}

		public Int32 arenaRewardId
		{
			get { return arenaRewardId_; }
			set
			{
				arenaRewardId_ = value;
			}
		}

		public int? topLimit
		{
			get { return topLimit_; }
			set
			{
				topLimit_ = value;
			}
		}

		public int? lowLimit
		{
			get { return lowLimit_; }
			set
			{
				lowLimit_ = value;
			}
		}

		public int? recordNum
		{
			get { return recordNum_; }
			set
			{
				recordNum_ = value;
			}
		}

		public Int32 arenaTicketNum
		{
			get { return arenaTicketNum_; }
			set
			{
				arenaTicketNum_ = value;
			}
		}

		public Int32 goldReward
		{
			get { return goldReward_; }
			set
			{
				goldReward_ = value;
			}
		}

		public Int32 combatValueReward
		{
			get { return combatValueReward_; }
			set
			{
				combatValueReward_ = value;
			}
		}

		public double honorDissolutionRate
		{
			get { return honorDissolutionRate_; }
			set
			{
				honorDissolutionRate_ = value;
			}
		}

		public string operateRule
		{
			get { return operateRule_; }
			set
			{
				operateRule_ = value;
			}
		}

		private int ARId_;
		public int ARId
		{
			get { return ARId_; }
			set { ARId_ = value; }
		}
		private int Type_;
		public int Type
		{
			get { return Type_; }
			set { Type_ = value; }
		}
		private int Rank_;
		public int Rank
		{
			get { return Rank_; }
			set { Rank_ = value; }
		}
		private int RankMax_;
		public int RankMax
		{
			get { return RankMax_; }
			set { RankMax_ = value; }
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
		/// <summary>
		/// A string, while ValNum above is a double; the two are separate, and neither is parsed
		/// from the other.
		/// </summary>
		private string ValType_;
		public string ValType
		{
			get { return ValType_; }
			set { ValType_ = value; }
		}
	}
}
