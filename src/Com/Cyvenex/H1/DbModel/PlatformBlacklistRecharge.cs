/*
 * Holds one row of recharge-blacklist settings as plain get/set properties with no logic. Type and
 * Status are nullable ints, so an unset value reads null rather than 0.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformBlacklistRecharge
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int? _Type;
		public int? Type { get { return _Type; } set { _Type = value; } }
		private int? _Status;
		public int? Status { get { return _Status; } set { _Status = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		private int _PBID;
		public int PBID { get { return _PBID; } set { _PBID = value; } }
		private string _DeviceKey;
		public string DeviceKey { get { return _DeviceKey; } set { _DeviceKey = value; } }
		/// <summary>
		/// IsOpen is a bool and State is a free string, and the class does not keep the two in
		/// step.
		/// </summary>
		private bool _IsOpen;
		public bool IsOpen { get { return _IsOpen; } set { _IsOpen = value; } }
		private string _State;
		public string State { get { return _State; } set { _State = value; } }
	}
} 
