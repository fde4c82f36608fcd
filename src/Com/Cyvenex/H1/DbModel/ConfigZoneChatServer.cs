/*
 * Holds one zone-to-chat-server record as plain get/set properties with no checks. The empty
 * constructor leaves ints at 0, strings at null and bools at false. zoneId and ZoneId are distinct
 * properties over distinct fields, as are the chatServerUsed flag and the later IsOpen flag, so
 * each must be set on its own.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigZoneChatServer
	{
		private Int32 zoneId_;
		/// <summary>
		/// Any Int32 is accepted, and nothing here ties chatServerId to ZCId below.
		/// </summary>
		private Int32 chatServerId_;
		private string chatServerIp_;
		private bool chatServerUsed_;
		private string chatServerRes_;

		public ConfigZoneChatServer()
		{

		}

		public Int32 zoneId
		{
			get { return zoneId_; }
			set
			{
				zoneId_ = value;
			}
		}

		public Int32 chatServerId
		{
			get { return chatServerId_; }
			set
			{
				chatServerId_ = value;
			}
		}

		public string chatServerIp
		{
			get { return chatServerIp_; }
			set
			{
				chatServerIp_ = value;
			}
		}

		public bool chatServerUsed
		{
			get { return chatServerUsed_; }
			set
			{
				chatServerUsed_ = value;
			}
		}

		public string chatServerRes
		{
			get { return chatServerRes_; }
			set
			{
				chatServerRes_ = value;
			}
		}

		private int ZCId_;
		public int ZCId
		{
			get { return ZCId_; }
			set { ZCId_ = value; }
		}
		private int ZoneId_;
		public int ZoneId
		{
			get { return ZoneId_; }
			set { ZoneId_ = value; }
		}
		private string ChatServer_;
		public string ChatServer
		{
			get { return ChatServer_; }
			set { ChatServer_ = value; }
		}
		private bool IsOpen_;
		public bool IsOpen
		{
			get { return IsOpen_; }
			set { IsOpen_ = value; }
		}
	}
}
