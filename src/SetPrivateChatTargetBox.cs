/*
 * Popup that shows a player as a possible private chat target. Init stores and displays the
 * player. SetPrivateChatTarget copies the player into the shared private target fields and
 * requests the private channel, closing all pages if asked, then destroys the box.
 */
using UnityEngine;
using Chat;
using Com.Game.Module.Widget;

public class SetPrivateChatTargetBox : MonoBehaviour {
	public UISprite sp_headIcon;
	public UILabel label_Level;
	public UILabel label_Name;
	
	private long m_playerID;
	private string m_strName;
	private long m_level;
	private int m_headID;
	/// <summary>
	/// When true, choosing the target also closes all pages and sets tipPriv.
	/// </summary>
	private bool m_bToPrivateChat;
	
	public void Init(long pId, string name, long level, int headID, bool bTo) {
		m_playerID = pId;
		m_strName = name;
		m_level = level;
		m_headID = headID;
		SetHeadIcon(headID);
		SetLevelLabel(level);
		SetNameLabel(name);
		m_bToPrivateChat = bTo;
	}
	
	private void SetHeadIcon(int headID) {
		string strHeadIcon = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(headID);
		sp_headIcon.spriteName = strHeadIcon;
	}
	
	private void SetLevelLabel(long level) {
		label_Level.text = level.ToString();
	}
	
	private void SetNameLabel(string name) {
		label_Name.text = name;
	}
	
	public void Close() {
		GameObject.Destroy(this.gameObject);
	}
	
	/// <summary>
	/// Without a send manager the box closes and a message shows; no field is changed.
	/// </summary>
	public void SetPrivateChatTarget() {
		if(StaticChatCtrl.sendManager == null) {
			GameObject.Destroy(this.gameObject);
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(2715));
			return;
		}
		// The level is stored in s_l64PrivateTargetLevel, the same field that MsgItem fills from
		// sendPLId.
		StaticChatCtrl.s_l64PrivateTargetLevel = m_level;
		StaticChatCtrl.privatePid = m_playerID;
		StaticChatCtrl.s_nPrivateTargetHeadPhotoId = m_headID;
		StaticChatCtrl.privateName = m_strName;
		// Takes effect on the next ChatChangeMode.Enter, which copies assignChatType into
		// currentChatType.
		StaticChatCtrl.assignChatType = ChatType.CHAT_PRIVATE;
		if(m_bToPrivateChat) {
			UI.PageManager.GetInstance().CloseAllPage();
			StaticChatCtrl.tipPriv = true;
		}
		Close();
	}
}
