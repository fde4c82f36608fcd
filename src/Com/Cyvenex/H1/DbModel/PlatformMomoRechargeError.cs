/*
 * Holds one recharge-error row as plain properties, each getting or setting a private field with
 * no validation. Status, RealPrice and RebuildTime are nullable, so code that reads them must
 * handle null. The remaining fields default to 0 or to null strings.
 */
namespace Com.Cyvenex.H1.DbModel {
    public class PlatformMomoRechargeError
    {
        private long _Id;
        public long Id { get { return _Id; } set { _Id = value; } }
        private string _OrderId;
        public string OrderId { get { return _OrderId; } set { _OrderId = value; } }
        private int? _Status;
        public int? Status { get { return _Status; } set { _Status = value; } }
        /// <summary>
        /// RealPrice is a double? and ProductPrice a plain double, and the class computes nothing
        /// between them. Because they are binary doubles, they may not hold decimal amounts
        /// exactly.
        /// </summary>
        private double? _RealPrice;
        public double? RealPrice { get { return _RealPrice; } set { _RealPrice = value; } }
        private long _CreateTime;
        public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        /// <summary>
        /// RebuildTime is null until assigned, so a missing value can be told apart from a stored
        /// 0, unlike CreateTime and AddTime.
        /// </summary>
        private long? _RebuildTime;
        public long? RebuildTime { get { return _RebuildTime; } set { _RebuildTime = value; } }
        private string _Remark;
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        private int _LMREID;
        public int LMREID { get { return _LMREID; } set { _LMREID = value; } }
        private string _TradeNo;
        public string TradeNo { get { return _TradeNo; } set { _TradeNo = value; } }
        private int _ZoneId;
        public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
        private double _ProductPrice;
        public double ProductPrice { get { return _ProductPrice; } set { _ProductPrice = value; } }
        private long _AddTime;
        public long AddTime { get { return _AddTime; } set { _AddTime = value; } }
        private long _Pid;
        public long Pid { get { return _Pid; } set { _Pid = value; } }
    }
} 
