/*
 * Keeps the session alive and the player data current while canTick is set. Tick posts a heartbeat
 * message with a WebClient. Update builds an HTTPManager on first use, sends a refresh every 300
 * seconds and pumps OrderTick each frame. FreshData stores the refreshed player, economy and
 * server time, and in the first minutes after midnight requests the daily reset. The same reset is
 * requested on resume when the last reset is older than today.
 */
using System;
using CustomData;
using NetWork.Layer;
using UI;
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

public class TickKit : MonoBehaviour
{
	private static TickKit m_Instance = null;
	private HTTPManager httpManager;
	private float refreshDt = 0;
	private System.Nullable<DateTime> lastFreshTime = null;
	private System.Net.WebClient webClient;
	//当前账号是否需要发送心跳,当切换账户时,需要将原账户的心跳停掉

	public static bool canTick = false;
	/// <summary>
	/// Returns null until Start has run.
	/// </summary>
	public static TickKit GetInstance()
	{
		return m_Instance;
	}

	void Start()
	{
		m_Instance = this;
		// The first heartbeat comes 600 s after Start and then one every 300 s; each call checks
		// canTick, so the repeat keeps running while ticking is off.
		InvokeRepeating("Tick", 600f, 300.0f);
		webClient = new System.Net.WebClient();
		httpManager = null;
		refreshDt = 0;
		lastFreshTime = null;
	}

    /// <summary>
    /// Encoded heartbeat, built on the first ticking Tick and reused afterwards.
    /// </summary>
    byte[] stayCallData;

	void Tick()
	{
		if (canTick){
            if (stayCallData == null || stayCallData.Length <= 0)
            {
                CSChangeLastLoginTime cc = new CSChangeLastLoginTime();
                PacketBundle.ToMsg(10194, cc, out stayCallData);
            }
            // No completion handler is attached, so the reply is not read.
            webClient.UploadDataAsync(new Uri(StaticData.url), stayCallData);
		}
	}

	void Update()
	{
		if (canTick){

        // Built on the first ticking frame, so it takes StaticData.url as it is at that moment.
        if (httpManager == null)
		{
			httpManager = new HTTPManager();
            httpManager.SetServerUrl(StaticData.url);
		}

		// Seeds the resume check with the first ticking time, before any reset reply exists.
		if (!lastFreshTime.HasValue)
			lastFreshTime = ServerTimerTool.Now;

		// When the elapsed real time passes 300 s, a refresh is sent and the counter restarts at
		// 0.
		refreshDt += RealTime.deltaTime;
		if (refreshDt > 300.0f)
		{
			CSRefreshData toSend = new CSRefreshData();
			httpManager.Send(10196, toSend, FreshData);
			refreshDt = 0;
		}

			httpManager.OrderTick();
		}
	}

	void FreshData(Packet packet, bool ret)
	{
		if (ret)
		{
			SCRefreshData rr = (SCRefreshData)packet.PBody;
			
			Com.Cyvenex.H1.DbModel.InstPlayer p = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayer(rr.playerBaseInfo);
			StaticData.LoginUserInfo.SetData(p);
			
			Com.Cyvenex.H1.DbModel.InstPlayerEconomy pe = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerEconomy(rr.playerEconomy);
			StaticData.LoginUserInfo.SetData(pe);
			ServerTimerTool.CorrectTime(rr.serverTime);

			// Only minutes 1 to 5 of hour 0 qualify: a refresh at 00:03 asks for the reset, but
			// one at 00:00 or 00:06 does not.
			if (ServerTimerTool.Now.Hour == 0 && ServerTimerTool.Now.Minute > 0 && ServerTimerTool.Now.Minute < 6)
			{
				CSInitPlayerExtends ctd = new CSInitPlayerExtends();
				httpManager.Send(10084, ctd, Fresh5Potin);
			}
		}
	}

	void Fresh5Potin(Packet msg, bool ret)
	{
		if (ret)
		{
			SCInitPlayerExtends resetReply = (SCInitPlayerExtends)msg.PBody;
			
			List<Com.Cyvenex.H1.DbModel.InstPlayerCopy> copyCountList = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerCopys(resetReply.needResetCopys);
			StaticData.InitCopys(copyCountList, true);

			List<Com.Cyvenex.H1.DbModel.InstPlayerExtendsProp> playerExtProps = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerExtendsProps(resetReply.playerExtendsProps);
			StaticData.ExtendPropHandle(playerExtProps);

			// Updated only after a successful reset reply, so a failed reset is retried on the
			// next resume.
			lastFreshTime = ServerTimerTool.Now;
		}
	}
	void OnApplicationPause(bool pauseStatus)
	{
		if (!pauseStatus && canTick)//app恢复运行,同时tick有响应
		{
			// This is midnight of today by ServerTimerTool.Now, so a last reset at 23:00 yesterday
			// triggers a new reset.
			DateTime day = new DateTime(ServerTimerTool.Now.Year, ServerTimerTool.Now.Month, ServerTimerTool.Now.Day, 0, 0, 0);
			if (lastFreshTime.HasValue && lastFreshTime.Value < day)
			{
				CSInitPlayerExtends ctd = new CSInitPlayerExtends();
				httpManager.Send(10084, ctd, Fresh5Potin);
			}
		}
	}

	public void _AskGameState(HttpHandler cb)
	{
        StartCoroutine(AskGameState(cb));
    }

    public System.Collections.IEnumerator AskGameState(HttpHandler cb)
    {
        // Yields every frame until Update has built httpManager, which needs canTick to be true.
        while(httpManager == null)
        {
            yield return 1;
        }

        if (httpManager != null)
        {
            CSGameState toSend = new CSGameState();
            httpManager.Send(10158, toSend, cb);
        }
    }
}
