/*
 * Popup that shares a PVP record to a chat channel. Init prepares the request with title, channel,
 * PVP content type and record id. Share adds the typed text and sends it, asking for confirmation
 * first when a world share reaches the paid count.
 */
using UnityEngine;
using Chat;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;

public class ChatSharePVPBox : MonoBehaviour {
	public UILabel label_title;
	public UIInput ipt_content;
	private CSChatSend csSend;
	private ChatType m_eType;
	
	public void Init(ChatType eType, string title, long pvpID) {
		label_title.text = title;
		m_eType = eType;
		
		csSend = new CSChatSend();
		csSend.baseInfo = new ChatBaseInfo();
		csSend.baseInfo.chatTitle = title;
		csSend.baseInfo.chatType = (int)(eType);
		csSend.baseInfo.contentType = (int)(ChatContentType.CHAT_PVP);
		csSend.baseInfo.parId = pvpID;
	}
	
	public void Close() {
		GameObject.Destroy(this.gameObject);
	}
	
	public void Cancle() {
		Close();
	}
	
	/// <summary>
	/// From 10 world sends on, the confirm box calls _Send with the user's choice; otherwise the
	/// send goes ahead directly.
	/// </summary>
	public void Share() {
		if( m_eType == ChatType.CHAT_WORLD &&
		   StaticChatCtrl.worldCount >= 10 ) {
			// 发送付费世界聊天
			BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2711),
					new BoxManager.MessageBoxDelegate(_Send));
		} else {
			// 正常发送
			_Send(true);
		}
	}
	
	/// <summary>
	/// A false result, the cancel answer, only closes all boxes.
	/// </summary>
	private void _Send(bool result) {
		if(result) {
			csSend.baseInfo.chatContent = ipt_content.value;
			BoxManager.CreateNetMask();
			if(StaticChatCtrl.sendManager != null) {
				bool bSendRes = StaticChatCtrl.sendManager.Send(10234, csSend, ShareDone);
				if(bSendRes == false) {
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(2714));
				}
			} else {
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(2715));
			}
		} else {
			BoxManager.CleanAllBox();
		}
	}
	
	/// <summary>
	/// On success the reply refreshes the cached list of the shared channel. worldCount rises, and
	/// 5 ruby are taken, only when the count was already 10 or more.
	/// </summary>
	private void ShareDone(NetWork.Layer.Packet response, bool result) {
		if(result) {
			StaticChatCtrl.RefreshChatList(m_eType, ((SCChatGet)(response.PBody)).chatList);
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(2713));
			if( m_eType == ChatType.CHAT_WORLD && StaticChatCtrl.worldCount >= 10 ) {
				StaticChatCtrl.worldCount += 1;
				StaticData.LoginUserInfo.AddRuby(-5);
			}
		} else {
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(2714));
		}
	}
}
