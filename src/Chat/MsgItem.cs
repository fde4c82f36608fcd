/*
 * One chat message on screen. Init fills the head icon, level, name, time and content from a
 * ChatListItem, places the labels by sender and content type, then sizes the row; ChatCtrl reads
 * Height to stack the rows. The click handlers open a shared PVP record or set the message's
 * sender as the private chat target.
 */
using UnityEngine;
using Chat;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using Com.Game.Module.Widget;

namespace Chat {
	/// <summary>
	/// 消息头部，聊天目标
	/// </summary>
	public enum ChatTarget {
		CHAT_TYPE_MINE = 0,
		CHAT_TYPE_PLAYER,
	};
	
	public class MsgItem : MonoBehaviour {
		
		/// <summary>
		/// 聊天属性
		/// </summary>
		public ChatType chat_Type;
		/// <summary>
		/// 聊天条目
		/// </summary>
		public ChatListItem chat_item;
		/// <summary>
		/// 聊天目标
		/// </summary>
		public ChatTarget chat_Target;
		/// <summary>
		/// 聊天内容类型
		/// </summary>
		public ChatContentType contentType;
		public ChatPage m_mainPage;
		private float height;
		private Vector3 vec_endLine_1 = new Vector3(0, -110, 0);
		private Vector3 vec_content_normal_1 = new Vector3(-230, -50, 0);
		private Vector3 vec_content_normal_2 = new Vector3(-230, -93, 0);
		private Vector3 vec_content_special_1 = new Vector3(-280, -50, 0);
		private Vector3 vec_content_special_2 = new Vector3(-280, -93, 0);
		
		public UISprite sp_headIcon;
		public UILabel label_Level;
		public UILabel label_Name;
		public UILabel label_Time;
		public GameObject obj_specialLine;
		public UILabel label_ItemName;
		public UILabel label_Content;
		public GameObject obj_endLine;
		
		

		/// <summary>
		/// Order matters: chat_Target must be set before SetMsgObj places the labels, and
		/// ResetEndLine needs the content text and contentType that SetMsgObj sets.
		/// </summary>
		public void Init(ChatListItem item, ChatPage mPage) {
			chat_item = item;
			m_mainPage = mPage;
			
			if(item.sendPid == StaticData.LoginUserInfo.playerId) {
				chat_Target = ChatTarget.CHAT_TYPE_MINE;
			} else {
				chat_Target = ChatTarget.CHAT_TYPE_PLAYER;
			}
			
			SetHeadIcon(item.sendHPId);
			SetLevelLabel(item.sendPLId);
			SetNameLabel(item.sendNickName);
			SetTimeLabel(item.sendTime);
			SetMsgObj(item.baseInfo);
			ResetEndLine();
		}
		
		private void SetHeadIcon(int headID) {
			string strHeadIcon = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(headID);
			sp_headIcon.spriteName = strHeadIcon;
		}
		
		private void SetLevelLabel(long level) {
			label_Level.text = level.ToString();
		}
		
		private void SetNameLabel(string name) {
			label_Name.text = name;
		}
		
		/// <summary>
		/// Shows a two-digit clock such as 09:05:03. A message from a different day than
		/// ServerTimerTool.Now gets year/month/day and a space in front.
		/// </summary>
		private void SetTimeLabel(long time) {
			System.DateTime csTime = ServerTimerTool.Java2CSTime(time);
			string strDate = string.Format("{0:D2}:{1:D2}:{2:D2}",
			                               csTime.Hour,
			                               csTime.Minute,
			                               csTime.Second);
			
			System.DateTime curTime = ServerTimerTool.Now;
			if(curTime.Date != csTime.Date) {
				strDate = string.Format("{0}/{1}/{2}",
				                        csTime.Year,
				                        csTime.Month,
				                        csTime.Day) + " " + strDate;
			}
			
			label_Time.text = strDate;
		}
		
		/// <summary>
		/// Text content hides the special line and puts the label at y -50. Any other content shows
		/// the title as underlined markup and moves the label to y -93. Own messages use x -230 and
		/// others x -280.
		/// </summary>
		private void SetMsgObj(ChatBaseInfo baseInfo) {
			label_Content.text = baseInfo.chatContent;
			if(baseInfo.contentType == (int)(ChatContentType.CHAT_TEXT)) {
				obj_specialLine.SetActive(false);
				if(chat_Target == ChatTarget.CHAT_TYPE_MINE) {
					label_Content.transform.localPosition = vec_content_normal_1;
				} else {
					label_Content.transform.localPosition = vec_content_special_1;
				}
			} else {
				obj_specialLine.SetActive(true);
				label_ItemName.text = "[u][" + baseInfo.chatTitle + "][/u]";
				if(chat_Target == ChatTarget.CHAT_TYPE_MINE) {
					label_Content.transform.localPosition = vec_content_normal_2;
				} else {
					label_Content.transform.localPosition = vec_content_special_2;
				}
			}
			chat_Type = (ChatType)baseInfo.chatType;
			contentType = (ChatContentType)baseInfo.contentType;
		}
		
		/// <summary>
		/// Row height is the label height plus 50 for text or 93 otherwise, plus 15, with a minimum
		/// of 110; the end line sits there, and 10 more is added for spacing. Example: a 40 high
		/// text label gives 105, raised to 110, so the end line is at -110, Height is 120 and the
		/// collider is centred at -60 with size 780 by 120.
		/// </summary>
		private void ResetEndLine() {
			int nContentHeight = label_Content.height;
			int nTemp = (contentType == ChatContentType.CHAT_TEXT)?(50):(93);
			int nHeight = nContentHeight + nTemp + 15;
			this.height = (nHeight > 110) ? nHeight : 110;
			obj_endLine.transform.localPosition = new Vector3(0, -height, 0);
			height += 10;
			
			gameObject.GetComponent<BoxCollider>().center = new Vector3(0, -(height/2), 0);
			gameObject.GetComponent<BoxCollider>().size = new Vector3(780, height, 1);
		}
		
		public float Height {
			get {
				return height;
			}
		}
		
		/// <summary>
		/// Only PVP content reacts; the page opens the record from the stored item.
		/// </summary>
		public void HotAreaClick() {
			if(contentType == ChatContentType.CHAT_PVP) {
				m_mainPage.OpenPVPView(chat_item);
			}
		}
		
		/// <summary>
		/// In the private channel the sender is copied straight into the private target fields; in
		/// other channels a box opens to choose that sender.
		/// </summary>
		public void SendOwnMsg() {
		    Debug.Log("What Fuck");
			if(chat_Type == ChatType.CHAT_PRIVATE) {
				StaticChatCtrl.s_l64PrivateTargetLevel = chat_item.sendPLId;
				StaticChatCtrl.privatePid = chat_item.sendPid;
				StaticChatCtrl.s_nPrivateTargetHeadPhotoId = chat_item.sendHPId;
				StaticChatCtrl.privateName = chat_item.sendNickName;
			} else {
				BoxManager.SetPrivateChatTarget(chat_item);
			}
		}
	}
}
