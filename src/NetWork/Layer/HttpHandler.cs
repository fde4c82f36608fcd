namespace NetWork.Layer
{
	/// <summary>
	/// Receives the reply to one request on the main thread. success is false when the server was not
	/// reached, timed out, or answered with an error (packet.cmdId is then 10001 for an error reply).
	/// </summary>
	public delegate void HttpHandler(Packet packet, bool success);
}
