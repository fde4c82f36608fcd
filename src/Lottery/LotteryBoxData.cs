using System;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Http2;

namespace Lottery
{
	/// <summary>
	/// One lottery box: its dictionary row (Dict_Box_Type) and price (Dict_Box_Cost), with the player's state
	/// of it from the server (free draws left, when the next free draw is ready, the heroes it shows).
	/// </summary>
	public class LotteryBoxData
	{
		public int Btid { get; private set; }

		public int PropId { get; private set; }

		/// <summary>
		/// The VIP level from which the box is shown (ShowVLId) and from which it may be drawn (OpenVLId).
		/// </summary>
		public int Viplv { get; private set; }

		public int VipLevelLimit { get; private set; }

		/// <summary>
		/// The price of one draw, in the prop PriceType; ten draws cost ten times that with the box's discount.
		/// </summary>
		public int Count { get; private set; }

		public int PriceType { get; private set; }

		public double ConsumTenTimes { get; private set; }

		/// <summary>
		/// Free draws left, and when the next one is ready (server time); Countdown is the wait after a free draw, in ms.
		/// </summary>
		public int AmountLimit { get; set; }

		public DateTime CDTime { get; set; }

		public double Countdown { get; private set; }

		public int HotHeroId { get; private set; }

		public int[] NormalHeroIdArr { get; private set; }

		public LotteryBoxData(DictBoxType vo)
		{
			Btid = vo.BTId;
			PropId = vo.PropId ?? 0;
			Viplv = vo.ShowVLId;
			VipLevelLimit = vo.OpenVLId;
			Count = DictBoxCostBlo.GetCostByBoxTypeId(vo.BTId);
			PriceType = DictBoxCostBlo.GetCostTypeByBoxTypeId(vo.BTId);
			ConsumTenTimes = Count * 10 * vo.BuyDiscount;
			AmountLimit = vo.FreeTimes;
			CDTime = DateTime.MinValue;
			Countdown = vo.CoolingTime * 1000.0;
			NormalHeroIdArr = new int[3];
		}

		public void Update(PlayerBox box)
		{
			AmountLimit = box.freeTimes;
			CDTime = box.freeTime > 0 ? ServerTimerTool.Java2CSTime(box.freeTime) : DateTime.MinValue;
			HotHeroId = box.hotHeroId;
			if (box.heroIds.Count >= NormalHeroIdArr.Length)
			{
				NormalHeroIdArr = box.heroIds.ToArray();
			}
		}

		public bool CDTimeOver()
		{
			return ServerTimerTool.Now >= CDTime;
		}

		/// <summary>
		/// The coin box's next single draw is free when it is cooled down and has free draws left; the gold box's
		/// when it is cooled down.
		/// </summary>
		public string GetMoneyCountLabel()
		{
			return CountLabel(CDTimeOver() && AmountLimit > 0);
		}

		public string GetMoneyCostLabel()
		{
			return CDTimeOver() && AmountLimit > 0 ? "0" : Count.ToString();
		}

		public string GetGoldCountLabel()
		{
			return CountLabel(CDTimeOver());
		}

		public string GetGoldCostLabel()
		{
			return CDTimeOver() ? "0" : Count.ToString();
		}

		/// <summary>
		/// The free draws left when one is ready, else the time to the next one (h:mm:ss).
		/// </summary>
		private string CountLabel(bool ready)
		{
			if (ready || CDTime == DateTime.MinValue)
			{
				return AmountLimit.ToString();
			}
			TimeSpan left = CDTime - ServerTimerTool.Now;
			return string.Format("{0}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
		}
	}
}
