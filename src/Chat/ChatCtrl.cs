/*
 * Drives the chat page. It holds the built message objects of the three channels and a state
 * machine with idle, change-mode, fade-in and fade-out states. The statics in StaticChatCtrl carry
 * the current and requested channel, the cached message lists and the send-in-progress state
 * between this class, the states and the popups. A send goes from Send, through an optional paid
 * confirmation, to SendCurMsg and then the SendDone reply. That reply refreshes the cached list,
 * rebuilds items through CreateChatItem and re-enables the send button.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;

namespace Chat {
	public class ChatCtrl : FSMControl {
		/// <summary>
		/// Per-channel cap on built message objects; CreateChatItem destroys the oldest ones beyond
		/// it.
		/// </summary>
		private const int MAX_CHAT_ITEMS = 30;
		
		public ChatPage m_mainPage;
		/// <summary>
		/// Set true by ChatFadeIn.Enter and false by ChatFadeOut.Exit; CreateChatItem leaves new
		/// items visible only while it is true.
		/// </summary>
		public bool m_bChatBoxOnTheMainTop;
		/// <summary>
		/// Read by ChatChangeMode.CheckTransitions to start a fade; each fade state clears its own
		/// flag on Enter so the fade fires once.
		/// </summary>
		public bool m_bContinueFadeIn;
		public bool m_bContinueFadeOut;
		/// <summary>
		/// Built message objects per channel, oldest first; the last entry is the newest and sets
		/// the time cutoff in CreateChatItem.
		/// </summary>
		public List<GameObject> m_worldItems = new List<GameObject>();
		public List<GameObject> m_groupItems = new List<GameObject>();
		public List<GameObject> m_privateItems = new List<GameObject>();
		
		/// <summary>
		/// Both the current and the requested channel start at world. Every state is registered,
		/// with idle as default, before InitChatNet and StartInitUI run.
		/// </summary>
		public ChatCtrl(ChatPage page) {
			m_mainPage = page;
			StaticChatCtrl.currentChatType = ChatType.CHAT_WORLD;
			StaticChatCtrl.assignChatType = ChatType.CHAT_WORLD;
			
			ChatIdle idle = new ChatIdle(StateID.UI_CHAT_IDLE, this);
			fsm.AddState(idle);
			fsm.SetDefaultState(idle);
			fsm.AddState(new ChatChangeMode(StateID.UI_CHAT_CHANGE_MODE, this));
			fsm.AddState(new ChatFadeIn(StateID.UI_CHAT_FADE_IN, this));
			fsm.AddState(new ChatFadeOut(StateID.UI_CHAT_FADE_OUT, this));
			
			StaticChatCtrl.InitChatNet();
			StartInitUI();
		}
		
		/// <summary>
		/// Forwards the frame time to the state machine; no state advances unless the owner calls
		/// this each frame.
		/// </summary>
		public void Update(float dt) {
			fsm.UpdateMachine(dt);
		}
		
		private void StartInitUI() {
			CleanInput();
			m_mainPage.label_tip.text = LanguageTools.GetText(2704);
			m_mainPage.ShowTop((int)StaticChatCtrl.currentChatType);
		}
		
		public void CleanInput() {
			ClearInput(m_mainPage.WorldInput);
			ClearInput(m_mainPage.GroupInput);
			ClearInput(m_mainPage.PrivateInput);
		}
		
		/// <summary>
		/// Clears only one channel's box; any other value leaves all inputs unchanged.
		/// </summary>
		public void CleanInput(ChatType eType) {
			if(eType == ChatType.CHAT_WORLD) {
				ClearInput(m_mainPage.WorldInput);
			} else if(eType == ChatType.CHAT_GROUP) {
				ClearInput(m_mainPage.GroupInput);
			} else if(eType == ChatType.CHAT_PRIVATE) {
				ClearInput(m_mainPage.PrivateInput);
			}
		}
		
		private void ClearInput(UIInput input) {
			input.value = string.Empty;
			input.label.text = string.Empty;
		}
		
		/// <summary>
		/// Maps a channel to its object list; returns null for any other value, which HideChatOf
		/// checks.
		/// </summary>
		private List<GameObject> GetItemList(ChatType eType) {
			switch(eType) {
				case ChatType.CHAT_WORLD :
					return m_worldItems;
				case ChatType.CHAT_GROUP :
					return m_groupItems;
				case ChatType.CHAT_PRIVATE :
					return m_privateItems;
			}
			return null;
		}
		
		/// <summary>
		/// Builds MsgItem objects for the cached messages of one channel that are newer than the
		/// last built one, trims to the cap, lays out the list and sets visibility. An unknown
		/// channel returns with nothing changed.
		/// </summary>
		public void CreateChatItem(ChatType eType) {
			List<GameObject> items;
			List<ChatListItem> data;
			switch(eType) {
				case ChatType.CHAT_WORLD :
					items = m_worldItems;
					data = StaticChatCtrl.worldChatList;
					break;
				case ChatType.CHAT_GROUP :
					items = m_groupItems;
					data = StaticChatCtrl.groupChatList;
					break;
				case ChatType.CHAT_PRIVATE :
					items = m_privateItems;
					data = StaticChatCtrl.privateChatList;
					break;
				default :
					return;
			}
			
			// 只创建比最后一条更新的消息
			long lastTime = 0;
			// Example: if the last built item has sendTime 500, cached messages at 499 are skipped
			// and those at 500 go through HasItem. With no items the cutoff stays 0.
			if(items.Count > 0) {
				MsgItem lastItem = items[items.Count - 1].GetComponent<MsgItem>();
				if(lastItem != null) {
					lastTime = lastItem.chat_item.sendTime;
				}
			}
			
			foreach(ChatListItem item in data) {
				// Ties are told apart by sender against the items already built, so a message from
				// another sender with the same time is created once.
				bool bCreated = item.sendTime < lastTime || (item.sendTime == lastTime && HasItem(items, item));
				if(bCreated) {
					continue;
				}
				// Own messages use the mine prefab and others the player prefab; MsgItem.Init
				// repeats the same player id test to place its labels.
				GameObject prefab = (item.sendPid == StaticData.LoginUserInfo.playerId) ? m_mainPage.obj_mineItem : m_mainPage.obj_playerItem;
				GameObject obj = GameObject.Instantiate(prefab) as GameObject;
				obj.transform.parent = m_mainPage.scrollViewPanel;
				obj.transform.localScale = Vector3.one;
				obj.GetComponent<MsgItem>().Init(item, m_mainPage);
				items.Add(obj);
			}
			
			// 超出上限时删除最旧的消息
			int nOverflow = items.Count - MAX_CHAT_ITEMS;
			if(nOverflow > 0) {
				for(int i = 0; i < nOverflow; i++) {
					GameObject old = items[i];
					items[i] = null;
					GameObject.Destroy(old);
				}
				items.RemoveRange(0, nOverflow);
			}
			
			// Stacks from the newest down: the last item sits at y 0 and each older one sits below
			// the heights of those after it. With heights 120 and 110 for items 0 and 1, item 1 is
			// at 0 and item 0 at -110.
			float fOffset = 0;
			for(int i = items.Count - 1; i >= 0; i--) {
				items[i].transform.localPosition = new Vector3(0, -fOffset, 0);
				fOffset += items[i].GetComponent<MsgItem>().Height;
			}
			
			// Only the channel on screen, with the box raised, keeps its items shown and resets
			// the scroll panel. Otherwise every item of that channel is deactivated until
			// ShowChatItems turns it back on.
			if(eType == StaticChatCtrl.currentChatType && m_bChatBoxOnTheMainTop) {
				m_mainPage.scrollViewPanel.localPosition = Vector3.zero;
			} else {
				HideChatOf(eType);
			}
		}
		
		/// <summary>
		/// Activates one channel's objects and deactivates the other two; an unknown channel hides
		/// all three.
		/// </summary>
		public void ShowChatItems(ChatType eType) {
			SetItemsActive(m_worldItems, eType == ChatType.CHAT_WORLD);
			SetItemsActive(m_groupItems, eType == ChatType.CHAT_GROUP);
			SetItemsActive(m_privateItems, eType == ChatType.CHAT_PRIVATE);
		}
		
		public void HideAll() {
			SetItemsActive(m_worldItems, false);
			SetItemsActive(m_groupItems, false);
			SetItemsActive(m_privateItems, false);
		}
		
		public void HideChatOf(ChatType eType) {
			List<GameObject> items = GetItemList(eType);
			if(items != null) {
				SetItemsActive(items, false);
			}
		}
		
		/// <summary>
		/// Matches on both sendTime and sendPid; objects without a MsgItem are passed over.
		/// </summary>
		private bool HasItem(List<GameObject> items, ChatListItem item) {
			foreach(GameObject obj in items) {
				MsgItem msg = obj.GetComponent<MsgItem>();
				if(msg != null && msg.chat_item.sendTime == item.sendTime && msg.chat_item.sendPid == item.sendPid) {
					return true;
				}
			}
			return false;
		}
		
		private void SetItemsActive(List<GameObject> items, bool bActive) {
			foreach(GameObject obj in items) {
				obj.SetActive(bActive);
			}
		}
		
		/// <summary>
		/// Checks run in order: empty input, then StaticChatCtrl.CouldSend, then any failure text
		/// from SendFaildRes. The first check that fails shows a box and stops the send.
		/// </summary>
		public void Send() {
			if(CurInputIsEmpty()) {
				BoxManager.CreateMsgBox(LanguageTools.GetText(2706));
				return;
			}
			if(!StaticChatCtrl.CouldSend()) {
				BoxManager.CreateMsgBox(LanguageTools.GetText(2707));
				return;
			}
			string strFailed = StaticChatCtrl.SendFaildRes(StaticChatCtrl.currentChatType);
			if(!string.IsNullOrEmpty(strFailed)) {
				BoxManager.CreateMsgBox(strFailed);
				return;
			}
			
			// From 10 world sends on, a world message needs confirmation through BoxSendMsg.
			// Platform ids 61 and 62 skip the confirmation and send directly.
			if(StaticChatCtrl.currentChatType == ChatType.CHAT_WORLD &&
			   StaticChatCtrl.worldCount >= 10) {
				if(SDKTools.platformID == 61 || SDKTools.platformID == 62) {
					SendCurMsg();
				} else {
					// 发送付费世界聊天
					BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2711),
							new BoxManager.MessageBoxDelegate(BoxSendMsg));
				}
			} else {
				SendCurMsg();
			}
		}
		
		/// <summary>
		/// Callback of the confirm box: on confirm it sends and takes 5 ruby from the local player.
		/// In either case all boxes are closed.
		/// </summary>
		private void BoxSendMsg(bool result) {
			if(result) {
				SendCurMsg();
				StaticData.LoginUserInfo.AddRuby(-5);
			}
			BoxManager.CleanAllBox();
		}
		
		/// <summary>
		/// The channel is copied to s_eSendChatType so that SendDone files the reply under the
		/// channel it was sent from, even if the user switches in the meantime. A true Send result
		/// marks a send in progress and disables the button until SendDone.
		/// </summary>
		private void SendCurMsg() {
			StaticChatCtrl.s_eSendChatType = StaticChatCtrl.currentChatType;
			CSChatSend csSend = new CSChatSend();
			csSend.baseInfo = GetNormalSendInfo();
			if(StaticChatCtrl.sendManager != null) {
				bool bSendRes = StaticChatCtrl.sendManager.Send(10234, csSend, SendDone);
				if(bSendRes) {
					StaticChatCtrl.BeginSend();
					m_mainPage.DisableSendBtn();
				} else {
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(2715));
				}
			} else {
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(2715));
			}
		}
		
		/// <summary>
		/// Reply to command 10234. On success the returned list replaces the cache for the sent
		/// channel and the items are rebuilt; a world send adds one to worldCount. On failure a box
		/// is shown only for an error packet (cmdId 10001). The cleanup below runs on both paths
		/// and ends the send begun in SendCurMsg.
		/// </summary>
		private void SendDone(NetWork.Layer.Packet response, bool result) {
			if(result) {
				SCChatGet chatGet = (SCChatGet)response.PBody;
				StaticChatCtrl.RefreshChatList(StaticChatCtrl.s_eSendChatType, chatGet.chatList);
				CreateChatItem(StaticChatCtrl.s_eSendChatType);
				if(StaticChatCtrl.s_eSendChatType == ChatType.CHAT_WORLD) {
					StaticChatCtrl.worldCount += 1;
				}
			} else if(response.cmdId == 10001) {
				BoxManager.CreateMsgBox(((ErrorMessage)response.PBody).msg);
			}
			CleanInput(StaticChatCtrl.s_eSendChatType);
			StaticChatCtrl.SendOver();
			m_mainPage.EnableSendBtn();
			ShowNewMsg();
		}
		
		/// <summary>
		/// Returns true for a channel not listed, so Send treats it as empty.
		/// </summary>
		public bool CurInputIsEmpty() {
			switch(StaticChatCtrl.currentChatType) {
				case ChatType.CHAT_WORLD :
					return string.IsNullOrEmpty(m_mainPage.WorldInput.value);
				case ChatType.CHAT_GROUP :
					return string.IsNullOrEmpty(m_mainPage.GroupInput.value);
				case ChatType.CHAT_PRIVATE :
					return string.IsNullOrEmpty(m_mainPage.PrivateInput.value);
			}
			return true;
		}
		
		/// <summary>
		/// Builds the outgoing text message from the current channel's input. Private messages also
		/// carry the target fields set by MsgItem.SendOwnMsg or SetPrivateChatTargetBox.
		/// </summary>
		public ChatBaseInfo GetNormalSendInfo() {
			ChatBaseInfo baseInfo = new ChatBaseInfo();
			switch(StaticChatCtrl.currentChatType) {
				case ChatType.CHAT_WORLD :
					baseInfo.chatContent = m_mainPage.WorldInput.value;
					break;
				case ChatType.CHAT_GROUP :
					baseInfo.chatContent = m_mainPage.GroupInput.value;
					break;
				case ChatType.CHAT_PRIVATE :
					baseInfo.chatContent = m_mainPage.PrivateInput.value;
					baseInfo.targetPid = StaticChatCtrl.privatePid;
					baseInfo.targetNickName = StaticChatCtrl.privateName;
					baseInfo.targetPLId = StaticChatCtrl.s_l64PrivateTargetLevel;
					baseInfo.targetHPId = StaticChatCtrl.s_nPrivateTargetHeadPhotoId;
					break;
			}
			baseInfo.chatType = (int)StaticChatCtrl.currentChatType;
			baseInfo.contentType = (int)ChatContentType.CHAT_TEXT;
			return baseInfo;
		}
		
		public void OpenNetTick() {
		}
		
		public void CloseNetTick() {
		}
		
		/// <summary>
		/// Moves the enclosing clipping panel to a fixed position and offset, bringing the newest
		/// item, at y 0, back into view. Does nothing when no UIPanel sits above the scroll panel.
		/// </summary>
		public void ShowNewMsg() {
			UIPanel panel = m_mainPage.scrollViewPanel.GetComponentInParent<UIPanel>();
			if(panel != null) {
				panel.gameObject.transform.localPosition = new Vector3(-400, 140, 0);
				panel.clipOffset = new Vector2(0, -10);
			}
		}
	}
}
