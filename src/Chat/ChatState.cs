/*
 * State classes for the chat controller's machine. ChatChangeMode applies the requested channel
 * and shows its items. On entry it asks the server for the world send count and, when nothing is
 * cached, for the channel's list; the replies land in StaticChatCtrl and rebuild items through
 * ChatCtrl.CreateChatItem. ChatFadeIn and ChatFadeOut slide the chat box between x 795 and x 0
 * over 0.2 seconds, set the controller's on-top flag and item visibility, then hand over to
 * change-mode or idle.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;

namespace Chat {
	//***********************************
	public class ChatChangeMode : FSMState {
	    private ChatCtrl m_Control;
	    /// <summary>
	    /// Set on Enter, so the first check after entering returns idle.
	    /// </summary>
	    private bool m_bPophandledone = false;
		
		public ChatChangeMode(StateID s, FSMControl c) : base(s, c) {
			m_Control = (ChatCtrl)control;
			
		}
		
		/// <summary>
		/// The requested channel becomes current before the items and the top bar are shown, so
		/// both follow assignChatType.
		/// </summary>
		public override void Enter() {
		    
			StaticChatCtrl.currentChatType = StaticChatCtrl.assignChatType;
			m_Control.ShowChatItems(StaticChatCtrl.currentChatType);
			m_Control.m_mainPage.ShowTop((int)(StaticChatCtrl.currentChatType));
			
			m_bPophandledone = true;
			// s_eLastChatType records the channel entered; each list reply is stored under the
			// channel its own request asked for (AskChatList), even if the channel changes before
			// it comes.
			StaticChatCtrl.s_eLastChatType = StaticChatCtrl.currentChatType;
			if( StaticChatCtrl.receiveManager != null ) {
				// World first fetches the send count and asks for the list only in that request's
				// callback; other channels ask for the list at once.
				if(StaticChatCtrl.currentChatType == ChatType.CHAT_WORLD) {
					AskWorldTimes();
				} else {
					AskChatList();
				}
			} else {
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(2715));
			}
			Debug.Log("Enter ChatChangeMode");
			base.Enter();
		}
		
		public override StateID CheckTransitions() {
		    // While this flag is set, the fade branches below are not reached.
		    if(m_bPophandledone) {
		        return StateID.UI_CHAT_IDLE;
		    }
			
		    if( !m_Control.m_bChatBoxOnTheMainTop && m_Control.m_bContinueFadeIn ) {
		        return StateID.UI_CHAT_FADE_IN;
		    }
		    
			if( m_Control.m_bChatBoxOnTheMainTop && m_Control.m_bContinueFadeOut ) {
		        return StateID.UI_CHAT_FADE_OUT;
		    }
		    
			return stateID;
		}
		
		public override void Exit() {
		    m_Control.ShowNewMsg();
			base.Exit();
		}
		
		private void AskWorldTimes() {
			// 请求世界聊天次数
			CSChatGetWorldTimes csGet = new CSChatGetWorldTimes();
			StaticChatCtrl.receiveManager.Send(10237, csGet, AskWorldTimesDone);
		}
		
		/// <summary>
		/// AskChatList runs whether or not the count came back, and it reads currentChatType as it
		/// is when this reply arrives.
		/// </summary>
		private void AskWorldTimesDone(NetWork.Layer.Packet response, bool result) {
			if(result) {
				StaticChatCtrl.worldCount = ((SCChatGetWorldTimes)response.PBody).sendWorldTimes;
				Debug.Log("ChatCtrl.s_nWorldChatTimes: " + StaticChatCtrl.worldCount);
			}
			AskChatList();
		}
		
		/// <summary>
		/// Sends a request only when the cache for the current channel is empty, and captures the
		/// channel in askedType for the reply. The scroll panel is reset in either case. Example:
		/// with five cached world messages, no request is sent and no items are built here.
		/// </summary>
		private void AskChatList() {
			if(NeedAskChatList()) {
				CSChatGet chatGet = new CSChatGet();
				chatGet.chatType = (int)StaticChatCtrl.currentChatType;
				ChatType askedType = StaticChatCtrl.currentChatType;
				StaticChatCtrl.receiveManager.Send(10235, chatGet, delegate(NetWork.Layer.Packet response, bool result) {
					AskChatListDone(response, result, askedType);
				});
			}
			m_Control.m_mainPage.scrollViewPanel.transform.localPosition = Vector3.zero;
		}
		
		private void AskChatListDone(NetWork.Layer.Packet response, bool result, ChatType askedType) {
			if(result) {
				SCChatGet chatGet = (SCChatGet)response.PBody;
				StaticChatCtrl.RefreshChatList(askedType, chatGet.chatList);
				m_Control.CreateChatItem(askedType);
			}
		}
		
		/// <summary>
		/// Any channel outside the three returns false, so no request is made.
		/// </summary>
		private bool NeedAskChatList() {
			switch(StaticChatCtrl.currentChatType) {
				case ChatType.CHAT_WORLD : {
					if(StaticChatCtrl.worldChatList.Count <= 0) {
						return true;
					}
					break;
				}
				case ChatType.CHAT_GROUP : {
					if(StaticChatCtrl.groupChatList.Count <= 0) {
						return true;
					}
					break;
				}
				case ChatType.CHAT_PRIVATE : {
					if(StaticChatCtrl.privateChatList.Count <= 0) {
						return true;
					}
					break;
				}
			}
			return false;
		}
	}
	
	//***********************************
	public class ChatFadeIn : FSMState {
	    private ChatCtrl m_Control;
		private Vector3 m_InitPos;
		/// <summary>
		/// Progress from 0 to 1; each Update adds dt divided by the 0.2 second length, so four
		/// frames of 0.05 reach 1 and CheckTransitions moves on.
		/// </summary>
		private float m_fRunTime;
		private GameObject obj_content;
		/// <summary>
		/// Local position of the box when it is raised.
		/// </summary>
		private Vector3 vec_targetPos = new Vector3(795.0f, 0, 0);
		private float m_fAnimationTime = 0.2f;
		private AnimationCurve curve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1, 1f)); 
		
		public ChatFadeIn(StateID s, FSMControl c) : base(s, c) {
			m_Control = (ChatCtrl)control;
			obj_content = m_Control.m_mainPage.obj_box;
		}
		
		public override StateID CheckTransitions() {
			if(m_fRunTime >= 1.0f) {
				return StateID.UI_CHAT_CHANGE_MODE;
			}
			return stateID;
		}
		
		/// <summary>
		/// The start position is sampled on each entry, so the slide begins wherever the box is.
		/// Clearing m_bContinueFadeIn stops change-mode from entering this state again.
		/// </summary>
		public override void Enter() {
		    m_fRunTime = 0;
			m_InitPos = obj_content.transform.localPosition;
			m_Control.m_bChatBoxOnTheMainTop = true;
			m_Control.m_bContinueFadeIn = false;
			m_Control.m_mainPage.icon_collider.SetActive(false);
			m_Control.m_mainPage.btn_toTheTop.SetActive(true);
			m_Control.m_mainPage.obj_topArrow.SetActive(true);
			base.Enter();
		}
		
		public override void Update(float dt) {
		    m_fRunTime += dt/m_fAnimationTime;
		    float p = curve.Evaluate(m_fRunTime);
			// Blends start and target by the curve value; at p 0.5, starting from x 0, the box is
			// at x 397.5.
			obj_content.transform.localPosition = p*vec_targetPos+(1.0f-p)*m_InitPos;
		}
		
		/// <summary>
		/// Builds items for the channel on screen now that the on-top flag is true, so
		/// CreateChatItem leaves them visible.
		/// </summary>
		public override void Exit() {
		    m_Control.OpenNetTick();
			m_Control.CreateChatItem(StaticChatCtrl.currentChatType);
			base.Exit();
		}
	}
	
	//***********************************
	public class ChatFadeOut : FSMState {
	    private ChatCtrl m_Control;
		private Vector3 m_InitPos;
		private float m_fRunTime;
		private GameObject obj_content;
		private Vector3 vec_targetPos = new Vector3(0, 0, 0);
		private float m_fAnimationTime = 0.2f;
		private AnimationCurve curve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1, 1f));
		
		public ChatFadeOut(StateID s, FSMControl c) : base(s, c) {
			m_Control = (ChatCtrl)control;
			obj_content = m_Control.m_mainPage.obj_box;
		}
		
		public override StateID CheckTransitions() {
			if(m_fRunTime >= 1.0f) {
				return StateID.UI_CHAT_IDLE;
			}
			return stateID;
		}
		
		/// <summary>
		/// The on-top flag stays true for the whole slide; only Exit clears it.
		/// </summary>
		public override void Enter() {
		    m_fRunTime = 0;
			m_InitPos = obj_content.transform.localPosition;

			m_Control.m_bContinueFadeOut = false;
			m_Control.m_mainPage.icon_collider.SetActive(true);
			m_Control.m_mainPage.btn_toTheTop.SetActive(false);
			m_Control.CloseNetTick();
		    base.Enter();
		}
		
		public override void Update(float dt) {
		    m_fRunTime += dt/m_fAnimationTime;
		    float p = curve.Evaluate(m_fRunTime);
			obj_content.transform.localPosition = p*vec_targetPos+(1.0f-p)*m_InitPos;
		}
		
		/// <summary>
		/// Clearing the flag and hiding every channel's items leaves nothing shown while the box is
		/// down.
		/// </summary>
		public override void Exit() {
		    m_Control.m_bChatBoxOnTheMainTop = false;
		    m_Control.HideAll();
		    m_Control.m_mainPage.obj_topArrow.SetActive(false);
			base.Exit();
		}
	}
}
