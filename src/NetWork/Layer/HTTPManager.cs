using System;
using System.Collections.Concurrent;
using System.Net.Http;
using UnityEngine;

namespace NetWork.Layer
{
	/// <summary>
	/// Posts requests to one server address on background threads. The replies wait in a queue until
	/// the owner calls OrderTick on the main thread, which hands each to its handler.
	/// </summary>
	public class HTTPManager
	{
		/// <summary>
		/// Seconds a request may take before it fails (the net mask's time-out).
		/// </summary>
		private const int TIME_OUT = 15;
		private static readonly HttpClient client = new HttpClient() { Timeout = TimeSpan.FromSeconds(TIME_OUT) };
		private static HTTPManager m_Instance;
		private string serverUrl;
		private readonly ConcurrentQueue<Reply> replies = new ConcurrentQueue<Reply>();

		private class Reply
		{
			public HttpHandler handler;
			public Packet packet;
			public bool success;
		}

		/// <summary>
		/// The shared manager: NetManager points it at the game server and ticks it.
		/// </summary>
		public static HTTPManager Instance
		{
			get
			{
				if (m_Instance == null)
				{
					m_Instance = new HTTPManager();
				}
				return m_Instance;
			}
		}

		public void SetServerUrl(string url)
		{
			serverUrl = url;
		}

		/// <summary>
		/// Posts the request; false when no server address is set, so nothing was sent.
		/// </summary>
		public bool Send(int op, object msg, HttpHandler handler)
		{
			if (string.IsNullOrEmpty(serverUrl))
			{
				return false;
			}
			byte[] data;
			PacketBundle.ToMsg(op, msg, out data);
			Post(serverUrl, op, data, handler);
			return true;
		}

		private async void Post(string url, int op, byte[] data, HttpHandler handler)
		{
			Reply reply = new Reply();
			reply.handler = handler;
			try
			{
				HttpResponseMessage response = await client.PostAsync(url, new ByteArrayContent(data)).ConfigureAwait(false);
				response.EnsureSuccessStatusCode();
				reply.packet = PacketBundle.ToPacket(op, await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
				reply.success = reply.packet.cmdId != PacketBundle.ERROR_OP;
			}
			catch (Exception e)
			{
				// Unreachable server, time-out, HTTP error status or a reply that does not decode.
				Debug.Log("HTTPManager: op " + op + " failed: " + e.Message);
				reply.packet = new Packet();
				reply.packet.cmdId = op;
			}
			replies.Enqueue(reply);
		}

		/// <summary>
		/// Hands the replies that have arrived to their handlers, in arrival order.
		/// </summary>
		public void OrderTick()
		{
			Reply reply;
			while (replies.TryDequeue(out reply))
			{
				if (reply.handler != null)
				{
					reply.handler(reply.packet, reply.success);
				}
			}
		}
	}
}
