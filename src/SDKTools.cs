using System.Text;
using CustomData;
using System;
using LitJson;
using UI;
using UnityEngine;
using System.Collections.Generic;
using Cyvenex.Utility;
using Com.Cyvenex.H1.Login;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Game.Module.Widget;


public class SDKTools
{
	public static int platformID = PlatformParam.STANDALONE;
	public static int sdkPlatformId = PlatformParam.STANDALONE;
	public static bool callInitEnd = false;
	public static bool initCallBackEnd = true;
	public static bool isTaiwanGuest = false;
	public static bool loginCallBackEnd = false;
	public static bool loginCallEnd = false;
	public static string loginToken = "";
	public static bool logoutCall = false;
	public static List<string> taiwanOrders = new List<string>();
	public static AndroidJavaClass jc=null;
	public static AndroidJavaObject jo=null;
	
	public static bool isSdkMode{
		get{
			return platformID ==0;
		}
	}
	
	public static AndroidJavaObject getAndroidJavaObject()
	{
		return jo;
	}
	public static void ResetSdk()
	{
		platformID = PlatformParam.STANDALONE;
		sdkPlatformId = PlatformParam.STANDALONE;
		callInitEnd = false;
		loginCallBackEnd = false;
		loginCallEnd = false;
		loginToken = "";
		logoutCall = false;
		taiwanOrders = new List<string>();
	}
	
	public static void SDKPrintLog(string text)
	{
		#if UNITY_ANDROID
		Debug.Log("[Debug Log]\n" + text);
		#endif
	}
	
	#region UnityCallAndroid
	public static void Call(string methodName, string param)
	{
#if UNITY_ANDROID&&!UNITY_EDITOR
		getAndroidJavaObject().Call(methodName, param);
#elif UNITY_IPHONE
	#if UNITY_IPHONE && !UNITY_EDITOR
    		IphoneTools.Call(methodName,param);
		#endif		
#endif
	}
	
	public static void Call(string methodName)
	{
#if UNITY_ANDROID&&!UNITY_EDITOR
		getAndroidJavaObject().Call(methodName);
#elif UNITY_IPHONE
	#if UNITY_IPHONE && !UNITY_EDITOR
    		IphoneTools.Call(methodName);
		#endif		
#endif
	}
	
	#endregion
	
	public static void initSuccess(string platId)
	{
		initCallBackEnd = true;
	}
	public static void initFailed(string error)
	{
		getAndroidJavaObject().Call("defaultInit", new object[] { "{\"objName\":\"UI Root\"}" });
	}
	public static void loginSuccess(string logintInfo)
	{
		Debug.Log("CSCheckSDK: "+logintInfo);
#if UNITY_ANDROID||UNITY_IPHONE
		try
		{
			if (platformID == 50)
			{
				JsonData jd1 = JsonMapper.ToObject(logintInfo);
				if (jd1["guest"] != null)
				{
					isTaiwanGuest = bool.Parse(jd1["guest"].ToString());
				}
			}
		}
		catch (Exception err)
		{
			Debug.Log("Taiwan Get Guest State Error: " + err);
		}
		
		try
		{
			JsonData jd1 = JsonMapper.ToObject(logintInfo);
			if (jd1["phoneinfo"] != null)
			{
				LoginLogic.phoneInfo = jd1["phoneinfo"].ToString();
			}

		}
		catch (Exception e)
		{
			Debug.LogError(e);
		}
#endif
		
		Com.Cyvenex.H1.Communication.CSCheckSDK checkSdkMsg = new Com.Cyvenex.H1.Communication.CSCheckSDK();
		checkSdkMsg.platformId = platformID;
		checkSdkMsg.platformLoginStr = logintInfo + "$$" + LoginLogic.gmsign;
		
		NetManager.Instance.SendHttp(10012, checkSdkMsg, checkSDKCallBack, true);
		
		
	}
	public static void checkSDKCallBack(Packet packet, bool ret)
	{
		if (ret)
		{
			Com.Cyvenex.H1.Communication.SCCheckSDK checkSdkRet = (Com.Cyvenex.H1.Communication.SCCheckSDK)packet.PBody;
			if (platformID == 42 || platformID == 1)
			{
				SDK_Object.AnotherFunc(105, checkSdkRet.isNewAccount);
			}
			long userId = checkSdkRet.platformUserId;
			String token = checkSdkRet.token;
			String md5 = checkSdkRet.loginmd5;
			
			LoginManager.Instance.curSdkId = userId;
			LoginManager.Instance.curSdkMd5 = md5;
			loginToken = token;
			
			loginCallEnd = true;
			initCallBackEnd = true;
			
			Debug.Log("checkSDKCallBack:  id: " + userId + " md5: " + md5 + " token: " + token);
		}
	}

	public static void ShareSuccess()
	{
		Debug.Log("share success");
		BoxManager.CleanShareBox();

		CSShareInfo msg = new CSShareInfo();
		msg.shareTyoe = (int)ShareBoxCtrl.momoShareType;
		NetManager.Instance.SendHttp(10218, msg, CheckShare, true);


	}

	static void CheckShare(Packet packet,bool ret)
	{
		if (ret)
		{
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
		}
	}

	public static void ShareFaild()
	{
		Debug.Log("share fail");
		BoxManager.CleanShareBox();
	}

	public static void loginFialed(string errorMessage)
	{
		BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2850), AndroidSdkLoginAgain);
	}
	
	static void AndroidSdkLoginAgain()
	{
		Call("login");
		BoxManager.CleanAllBox();
	}
	
	public static void orderSuccess(string orderInfo)
	{
		LoginSDKCallBack.AddOrder();
		taiwanOrders.Add(orderInfo);
	}
	
	public static void shareWithFeed(string url)
	{
		Debug.Log("start call share");
		Call("startShareWithFeed", url); 
	}
	public static void shareWithFriend(string url)
	{
		Debug.Log("start call share");
		Call("startShareWithFriend", url);
	}

	public static void checkOrderCallBack(Packet packet, bool ret)
	{
		Debug.Log("checkOrderCallBack Done");
		if(ret)
		{
			Com.Cyvenex.H1.Communication.DbModel.InstPlayer player = null;
			Com.Cyvenex.H1.Communication.DbModel.InstPlayerEconomy playerEconomy = null;
			Com.Cyvenex.H1.Communication.DbModel.InstPlayerExtendsProp playerExtend =null;
			string successOrder = string.Empty;

			Debug.Log("checkOrderCallBack Success");

			if(platformID==51)
			{
				SCCheckOrderApple checkRet = (SCCheckOrderApple)packet.PBody;
				successOrder = checkRet.successOrder;	
				player = checkRet.player;
				playerEconomy = checkRet.playerEconomy;
				playerExtend = checkRet.ykExtProp;
			}
			else
			{
				SCCheckOrder checkRet = (SCCheckOrder)packet.PBody;
				successOrder = checkRet.successOrder;	
				player = checkRet.player;
				playerEconomy = checkRet.playerEconomy;
				playerExtend = checkRet.ykExtProp;
			}




			Debug.Log("checkOrderCallBack Result: " + successOrder);
			if (!string.IsNullOrEmpty(successOrder))
			{
				if (platformID == 51)
				{
					string[] orderIds = successOrder.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
					List<string> orderList = new List<string>();
					foreach (string temp in orderIds)
					{
						orderList.Add(temp);
					}
					string killKey = "TW_APP_ORDERID_" + StaticData.LoginUserInfo.playerId;
					string orderKeyStr = PlayerPrefs.GetString(killKey, string.Empty);
					string[] keys = orderKeyStr.Split(new string[] { "&%&" }, StringSplitOptions.RemoveEmptyEntries);
					taiwanOrders.Clear();
					string newKeyStr = string.Empty;
					foreach (string temp in keys)
					{
						if(string.IsNullOrEmpty(temp))
							continue;
						string[] tempAry = temp.Split(new string[]{"$$$"},StringSplitOptions.RemoveEmptyEntries);
						if (!orderList.Contains(tempAry[0]))
						{
							taiwanOrders.Add(temp);
							newKeyStr += "&%&" + temp;
						}
					}
					PlayerPrefs.SetString(killKey, newKeyStr);
				}
				else
				{
					string[] orderIds = successOrder.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
					foreach (string temp in orderIds)
					{
						if (taiwanOrders.Contains(temp))
						{
							taiwanOrders.Remove(temp);
						}
					}
				
				}



				Com.Cyvenex.H1.DbModel.InstPlayer p = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayer(player);
				Com.Cyvenex.H1.DbModel.InstPlayerEconomy pe = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerEconomy(playerEconomy);
				StaticData.LoginUserInfo.SetData(p);
				StaticData.LoginUserInfo.SetData(pe);
				
				BoxManager.CreateOrderSuccess(LanguageTools.GetText(2852));
				if (playerExtend != null)
				{
					Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp playerExt = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerExtendsProp(playerExtend);
					if (playerExt != null && playerExt.isFirstPay == "1")
					{
						UI.UITask task = UI.UITask.GetPlayerTaskByTaskId(7);
						if (task != null && task.taskSate != (int)UI.UITask.TaskPlayerState.submited)
						{
							task.taskSate = (int)UI.UITask.TaskPlayerState.doing;
							
							DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
						}

						StaticData.LoginUserInfo.firstPayStatus = playerExt.State.Value;
					}
				}
				Debug.Log("order_4");
				ChargePage.AskChargeList();
				

				DataMessageTool.AddMessage(DataMessage.VIP_LEVLE_CHANGE, null);
				return;
			}


		}
	}

	public static void SoutheastOrderSuccess(bool isMouthCart)
	{
		CSRefreshData fresh = new CSRefreshData();
		bool iscom= NetManager.Instance.SendHttp(10196, fresh, RefreshEcnomyDone, true);
		if (isMouthCart)
		{
			StaticData.LoginUserInfo.firstPayStatus+=30;
			Debug.Log("mouthlycard success: "+ StaticData.LoginUserInfo.firstPayStatus);
		}
	}
	
	static void RefreshEcnomyDone(Packet packet, bool ret)
	{
		if (ret)
		{
			SCRefreshData rr = (SCRefreshData)packet.PBody;
			
			Com.Cyvenex.H1.DbModel.InstPlayer p = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayer(rr.playerBaseInfo);
			StaticData.LoginUserInfo.SetData(p);
			
			Com.Cyvenex.H1.DbModel.InstPlayerEconomy pe = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerEconomy(rr.playerEconomy);
			StaticData.LoginUserInfo.SetData(pe);
			
			ServerTimerTool.CorrectTime(rr.serverTime);
			ChargePage.AskChargeList();

			
			DataMessageTool.AddMessage(DataMessage.VIP_LEVLE_CHANGE, null);
		}
	}

	public static void orderFailed(string orderID)
	{
		//不用走这个
	}
	
	public static void logout()
	{
#if UNITY_ANDROID || UNITY_IPHONE
		getAndroidJavaObject().Call("logout");
#endif
	}

	public static void exit()
	{
#if UNITY_ANDROID || UNITY_IPHONE
		getAndroidJavaObject().Call("exit");
#endif
	}
	public static void setZone(string serverName)
	{
 
#if UNITY_ANDROID || UNITY_IPHONE
		if (platformID == PlatformParam.STANDALONE)
		{
			return;
		}
		getAndroidJavaObject().Call("setZone",serverName);
#endif
	}
	
	public static void restart()
	{
#if UNITY_ANDROID || UNITY_IPHONE
		if (platformID == PlatformParam.STANDALONE)
		{
			return;
		}
		getAndroidJavaObject().Call("restart");
#endif
	}
	
	public static void webCharge(string creditid,string serverCode,string remark, string efun_role, string efun_level)
	{
		StringBuilder sb = new StringBuilder();
		
		JsonData json = new JsonData ();
		json ["creditId"] = creditid;
		json ["serverCode"] = serverCode;
		json ["remark"] = remark;
		json["efunRole"] = efun_role;
		json["efunLevel"] = efun_level;

		Debug.Log("aaaaaa unity will call create msg = "+json.ToJson());
		getAndroidJavaObject().Call("webGenerate",json.ToJson());
	}
	
	public static void createFloat(string creditid,string serverCode,string remark,string roleId, string efun_role, string efun_level)
	{
		JsonData json = new JsonData ();
		json ["creditId"] = creditid;
		json ["serverCode"] = serverCode;
		json ["remark"] = remark;
		json ["roleId"] = roleId;
		json["efunRole"] = efun_role;
		json["efunLevel"] = efun_level;
		getAndroidJavaObject().Call("createFloatButton",json.ToJson());
		
		
		Debug.Log("aaaaaa unity will call create msg = "+json.ToJson());
	}
	
	 
	public static int GetChanelID(bool isAsk=false)
	{
		int cid=0;
		if(SDKTools.platformID==2 && isAsk)
			cid = 1;
		else
		{
			cid = 2;
		}
			
		if(platformID==42 || platformID==1 || platformID==49 || platformID == 51 || platformID == 61 || platformID==63)
		{
			cid=1;
		}
		return cid;
	}
}
