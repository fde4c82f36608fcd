using Com.Game.Module.Widget;
using NetWork.Layer;
using UnityEngine;

/// <summary>
/// The game's main request channel over the shared HTTPManager. It lives on its own GameObject and
/// hands the replies over in its Update, so callers only send.
/// </summary>
public class NetManager : MonoBehaviour
{
	private static NetManager m_Instance;
	// The last request, kept for HttpTimeOutResend.
	private int m_iLastOp;
	private object m_kLastMsg;
	private HttpHandler m_kLastHandler;
	private bool m_bLastShowMask;

	public static NetManager Instance
	{
		get
		{
			// A destroyed manager compares equal to null, so a scene reset gets a new one.
			if (m_Instance == null)
			{
				m_Instance = new GameObject("NetManager").AddComponent<NetManager>();
			}
			return m_Instance;
		}
	}

	/// <summary>
	/// Points the channel at the game server.
	/// </summary>
	public void InitHttp(string url)
	{
		HTTPManager.Instance.SetServerUrl(url);
	}

	/// <summary>
	/// Sends op with msg; handler gets the reply on a later frame. Returns false when nothing was
	/// sent (no server address yet). With showMask the net mask covers the screen until the reply
	/// comes; it is false only for background refreshes.
	/// </summary>
	public bool SendHttp(int op, object msg, HttpHandler handler, bool showMask)
	{
		m_iLastOp = op;
		m_kLastMsg = msg;
		m_kLastHandler = handler;
		m_bLastShowMask = showMask;
		if (!showMask)
		{
			return HTTPManager.Instance.Send(op, msg, handler);
		}
		BoxManager.CreateNetMask();
		bool sent = HTTPManager.Instance.Send(op, msg, delegate(Packet packet, bool success)
		{
			BoxManager.CleanAllBox();
			if (packet.cmdId == PacketBundle.ERROR_OP)
			{
				BoxManager.CreateNetError(((Com.Cyvenex.H1.Communication.ErrorMessage)packet.PBody).msg);
			}
			handler(packet, success);
		});
		if (!sent)
		{
			BoxManager.CleanAllBox();
		}
		return sent;
	}

	/// <summary>
	/// Sends the last request again (the reconnect box after a time-out).
	/// </summary>
	public void HttpTimeOutResend()
	{
		SendHttp(m_iLastOp, m_kLastMsg, m_kLastHandler, m_bLastShowMask);
	}

	void Update()
	{
		HTTPManager.Instance.OrderTick();
		// The chat's connection hands its replies on here too, so that a share sent from a page
		// that covers the town (and its chat bar) is answered there.
		if (Chat.StaticChatCtrl.sendManager != null)
		{
			Chat.StaticChatCtrl.sendManager.OrderTick();
			Chat.StaticChatCtrl.receiveManager.OrderTick();
		}
	}
}
