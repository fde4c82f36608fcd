namespace NetWork.Layer
{
	public class PacketProto
	{
		/// <summary>
		/// Op codes sent by name; values inside OpDefine's range, beside the mine ops sent by number
		/// (10130 mine list, 10132 search, 10144 defence history).
		/// </summary>
		public enum Code : short
		{
			LEAVE_MINERAL_REQ = 10134,
		}
	}
}
