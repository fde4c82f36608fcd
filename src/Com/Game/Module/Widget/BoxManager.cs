/*
 * Static helpers that put popup windows on screen. Each one loads a prefab from Resources under
 * UI/Popup, instantiates it, parents it under the scene object named Camera, resets its local
 * position and scale, and then passes the caller's data to the controller component on the prefab.
 * Exclusive boxes are recorded in one static slot, and every creator that records into it except
 * CreateOneDelMsgBox destroys the current box first. Level-up, new-function, shop, auto-sell,
 * order-success and private-chat windows skip that slot, so they can stack over other boxes. The
 * share box has its own slot and is closed through its controller.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using UnityEngine;
namespace Com.Game.Module.Widget
{
	public class BoxManager:MonoBehaviour
	{
		/// <summary>
		/// Result callback for two-button boxes: MessageBoxWidth2BtnController passes true for the
		/// confirm button and false for the cancel button.
		/// </summary>
		public delegate void MessageBoxDelegate(bool flag);
		
		/// <summary>
		/// Last box made by the exclusive creators, and the one CleanAllBox destroys. Once Destroy
		/// takes effect, Unity compares the object equal to null, so the field is never reset by
		/// hand.
		/// </summary>
		private static GameObject m_MessageBox;
		/// <summary>
		/// Last box created by MomoShare and read by CleanShareBox; CleanAllBox leaves it alone.
		/// </summary>
		public static GameObject m_ShareBox;
		
		public static void CleanAllBox()
		{
			// Removes only the tracked box, not the share box or untracked popups. Destroy is
			// deferred to the end of the frame, so a box created right after this call briefly
			// exists beside the old one.
			if(m_MessageBox!=null)
			{
				Object.Destroy(m_MessageBox);
			}
		}

		/// <summary>
		/// Shows the network mask prefab in place of any tracked box; no controller is set up and
		/// no data is passed.
		/// </summary>
		public static void CreateNetMask()
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/NetMask")) as GameObject;
			// Setting parent keeps the world transform, so the local scale and position are reset
			// afterwards to centre the box under the camera at prefab size. Find returns null when
			// no object is named Camera, and this line then throws.
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localScale = Vector3.one;
			box.transform.localPosition = Vector3.zero;
			m_MessageBox = box;
		}

		public static void CreateNetError(string msg)
		{
			// Plain message box with reconnect off, so its button only closes it.
			CreateMsgBox(msg);
		}

		public static void CreateNetTimeOut()
		{
			// Passing true makes the box's button call NetManager.Instance.HttpTimeOutResend
			// before closing (see MessageBoxController.Click).
			CreateMsgBox(LanguageTools.GetText(2801),true);
		}

		public static void CreateMsgBox(string msg,bool isReconect)
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/MessageBox")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localScale = Vector3.one;
			box.transform.localPosition = Vector3.zero;
			MessageBoxController script = box.GetComponent<MessageBoxController>() ;
			script.Init(msg,isReconect);
			m_MessageBox = box;
		}
		
		public static void CreateMsgBox(string msg)
		{
			CreateMsgBox(msg,false);
		}

		/// <summary>
		/// CleanAllBox is not called here, so a box already tracked stays on screen while the field
		/// moves to the new one. That earlier box can then be removed only by its own controller.
		/// The new box never closes itself; the listener decides what a click does.
		/// </summary>
		public static void CreateOneDelMsgBox(string msg,MessageBoxDelegateCtrl.ClickListener l)
		{
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/OneDelMsgBox")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localScale = Vector3.one;
			box.transform.localPosition = Vector3.zero;
			box.GetComponent<MessageBoxDelegateCtrl>().Init(msg,l);
			m_MessageBox = box;
		}

		//字体闪动效果框体
		public static void CreatePopupTextBox(string msg)
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/PopupTextBox")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localScale = Vector3.one;
			box.transform.localPosition = Vector3.zero;
			box.GetComponent<PopupTextBox>().Init(msg);
			// Because it is tracked, a later exclusive box or CleanAllBox can cut the fade short;
			// otherwise PopupTextBox fades it out and destroys it.
			m_MessageBox = box;
		}

		/// <summary>
		/// Uses the same prefab as CreatePopupTextBox but neither clears nor records the tracked
		/// box. It can therefore appear over another box and survives CleanAllBox; removal is left
		/// to PopupTextBox's fade.
		/// </summary>
		public static void CreateOrderSuccess(string msg)
		{
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/PopupTextBox")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localScale = Vector3.one;
			box.transform.localPosition = Vector3.zero;
			box.GetComponent<PopupTextBox>().Init(msg);
		}

		/// <summary>
		/// Most general two-button form. isNeedReverseButtonText swaps which side shows which text
		/// and which side confirms. A click does not close the box; since the box is tracked, the
		/// callback can close it with CleanAllBox.
		/// </summary>
		public static void CreateMessageBoxWithCofirmAndCancelButton(string message,string leftButtonText,
		                                                             string rightButtonText,bool isNeedReverseButtonText,
		                                                             MessageBoxDelegate call)
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<MessageBoxWidth2BtnController>().Init(message,leftButtonText,rightButtonText,isNeedReverseButtonText,call);
			m_MessageBox = box;
		}
		
		/// <summary>
		/// Same box with each text kept on its default side.
		/// </summary>
		public static void CreateMessageBoxWithCofirmAndCancelButton(string message,string leftButtonText,
		                                                             string rightButtonText,MessageBoxDelegate call)
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<MessageBoxWidth2BtnController>().Init(message,leftButtonText,rightButtonText,call);
			m_MessageBox = box;
		}

		/// <summary>
		/// Lets the controller supply its default confirm and cancel texts.
		/// </summary>
		public static void CreateMessageBoxWithCofirmAndCancelButton(string message,MessageBoxDelegate call)
		{
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/MessageBoxWithConfirmAndCancelButton")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<MessageBoxWidth2BtnController>().Init(message,call);
			m_MessageBox = box;
		}

		/// <summary>
		/// Returned without Init so the caller can configure it; it is not tracked and survives
		/// CleanAllBox.
		/// </summary>
		public static GameObject CreateAutoSellBox()
		{
			GameObject ret = Object.Instantiate(Resources.Load("UI/Popup/AutoSellGoods")) as GameObject;
			ret.transform.parent = GameObject.Find("Camera").transform;
			ret.transform.localPosition = Vector3.zero;
			ret.transform.localScale = Vector3.one;
			return ret;
		}

		/// <summary>
		/// 创建升级的弹窗
		/// </summary>
		/// <param name="oldLv">Old lv.</param>
		/// <param name="newLv">New lv.</param>
		/// <param name="oldPower">Old power.</param>
		/// <param name="newPower">New power.</param>
		/// <param name="oldPowerLimit">Old power limit.</param>
		/// <param name="newPowerLimit">New power limit.</param>
		/// <param name="oldFriendLimit">Old friend limit.</param>
		/// <param name="newFriendLimit">New friend limit.</param>
		/// <param name="unlockModels">Unlocked module ids.</param>
		public static void ShowLevelUpWindow(int oldLv, int newLv,int oldPower,int newPower, int oldPowerLimit, int newPowerLimit, int oldFriendLimit,int newFriendLimit, List<int> unlockModels)
		{
			// Not tracked, so it can appear over an open message box and is not removed by
			// CleanAllBox.
			GameObject levelUpWindow = Object.Instantiate(Resources.Load("UI/Popup/LevelUpPopWindow")) as GameObject;
			levelUpWindow.transform.parent = GameObject.Find("Camera").transform;
			levelUpWindow.transform.localPosition = Vector3.zero;
			levelUpWindow.transform.localScale = Vector3.one;

			levelUpWindow.GetComponent<TeamLevelUpPopWindow>().Init(oldLv,newLv,oldPower,newPower,oldPowerLimit,newPowerLimit,oldFriendLimit,newFriendLimit,unlockModels);

		}
		public static void ShowNewOpenFuncWindow(int functionType)
		{
			GameObject newOpenFuncWindow = Object.Instantiate(Resources.Load("UI/Popup/NewFunOpenWindow")) as GameObject;
			newOpenFuncWindow.transform.parent = GameObject.Find("Camera").transform;
			newOpenFuncWindow.transform.localPosition = Vector3.zero;
			newOpenFuncWindow.transform.localScale = Vector3.one;
			
			// Init takes a function type here; ShowShopOpenWindow reuses this prefab through its
			// icon-and-text Init.
			newOpenFuncWindow.GetComponent<NewFunOpenWindow>().Init(functionType);
			
		}
		
		public static void ShowShopOpenWindow(int shopType)
		{
			string IconName = string.Empty;
			string Tip = string.Empty;

			// Only shopType 14 and 15 produce a window; any other value returns before anything is
			// loaded. Each case picks an icon sprite name and formats text 4301 with a second text
			// in its placeholder. For example, 14 gives text 4301 with text 3009 inserted.
			if(shopType == 14)
			{
				IconName = "UI_Unlock_shop2";
				Tip = string.Format(LanguageTools.GetText(4301),LanguageTools.GetText(3009));
			}
			else if(shopType == 15)
			{
				IconName = "UI_Unlock_shop3";
				Tip = string.Format(LanguageTools.GetText(4301),LanguageTools.GetText(3017));
			}
			else
			{
				return;
			}

			GameObject newOpenFuncWindow = Object.Instantiate(Resources.Load("UI/Popup/NewFunOpenWindow")) as GameObject;
			newOpenFuncWindow.transform.parent = GameObject.Find("Camera").transform;
			newOpenFuncWindow.transform.localPosition = Vector3.zero;
			newOpenFuncWindow.transform.localScale = Vector3.one;
			
			newOpenFuncWindow.GetComponent<NewFunOpenWindow>().Init(IconName,Tip);

		}

		public static void CreateChatSharePVP(Chat.ChatType chatType,string content,long targetRank)
		{
			// Tracked like a message box, so it replaces any box already open.
			CleanAllBox();
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/ChatSharePVP")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<ChatSharePVPBox>().Init(chatType,content,targetRank);
			m_MessageBox = box;
		}

		/// <summary>
		/// Fills the target box from the sender fields of a chat item; the trailing false sets it
		/// apart from the group variant, which passes true.
		/// </summary>
		public static void SetPrivateChatTarget(ChatListItem chat)
		{
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/SetPrivateChatTarget")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<SetPrivateChatTargetBox>().Init(chat.sendPid,chat.sendNickName,
			                                                 chat.sendPLId,chat.sendHPId,false);
		}

		/// <summary>
		/// Same box built from explicit values, with the trailing flag set to true.
		/// </summary>
		public static void SetPrivateChatTargetOfGroup(long pId,string nickName,long hunPoId,int hunPoZhi)
		{
			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/SetPrivateChatTarget")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			box.GetComponent<SetPrivateChatTargetBox>().Init(pId,nickName,
			                                                 hunPoId,hunPoZhi,true);
		}

		/// <summary>
		/// 魔魔分享，初始化寄存分享的类型
		/// </summary>
		/// <param name="momoshareBtn">Momoshare button.</param>
		/// <param name="momoShareText">Momo share text.</param>
		public static void MomoShare(ShareBoxCtrl.MomoShareType momoshareBtn, string momoShareText)
		{
			// On any platform other than IDs 1, 42 and 2 this returns before any state changes, so
			// no box appears.
			if (SDKTools.platformID != 1 && SDKTools.platformID != 42 && SDKTools.platformID != 2) return;
			// The static share type is set before the box exists, so any code that runs while the
			// prefab is instantiated already sees it.
			ShareBoxCtrl.momoShareType = momoshareBtn;

			GameObject box = Object.Instantiate(Resources.Load("UI/Popup/ShareBox")) as GameObject;
			box.transform.parent = GameObject.Find("Camera").transform;
			box.transform.localPosition = Vector3.zero;
			box.transform.localScale = Vector3.one;
			// Makes the instance active even if the prefab asset was saved inactive.
			box.SetActive(true);
			// Overwrites the previous reference, so CleanShareBox can no longer reach an earlier
			// share box that is still open.
			m_ShareBox = box;
		}

		/// <summary>
		/// 清除分享的弹出框
		/// </summary>
		public static void CleanShareBox()
		{
			// Closing is left to ShareBoxCtrl.Close; the field still holds the object afterwards.
			m_ShareBox.GetComponent<ShareBoxCtrl>().Close();
		}
	}
}
