namespace NetWork.Layer
{
	/// <summary>
	/// A reply as handed to an HttpHandler.
	/// </summary>
	public class Packet
	{
		/// <summary>
		/// The op of the reply: the request's own op, or 10001 when the server answered with an
		/// ErrorMessage.
		/// </summary>
		public int cmdId;
		/// <summary>
		/// The decoded reply body, an object of the reply class of the op (the handler casts it), or
		/// the ErrorMessage; null when the op's reply has no body or nothing came back.
		/// </summary>
		public object PBody;
	}
}
