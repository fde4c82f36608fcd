using System.Collections.Generic;
using Com.Cyvenex.H1.Communication.DbModel;

namespace UI
{
	/// <summary>
	/// Client copy of one mail attachment: a currency (classId 0, the prop id in propId) or goods
	/// (classId 2, the goods id in objId), num of it.
	/// </summary>
	public class UIAnnex
	{
		public int annexId;
		public int classId;
		public int objId;
		public int propId;
		public int num;

		public UIAnnex(InstPlayerMailAccessory accessory)
		{
			annexId = accessory.PMAId;
			classId = accessory.ClassId;
			objId = accessory.ObjId;
			propId = accessory.PropId;
			num = (int)accessory.ValNum;
		}

		/// <summary>
		/// Gives the attachment to the player: a currency to the purse, goods to the bag.
		/// </summary>
		public void GiveToPlayer()
		{
			if (classId == 0)
			{
				StaticData.LoginUserInfo.CostAssets(propId, -num);
			}
			else if (classId == 2)
			{
				Dictionary<int, int> goods = new Dictionary<int, int>();
				goods[objId] = num;
				StaticData.AddEquipment(goods);
			}
		}
	}
}
