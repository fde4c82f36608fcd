using System.Collections.Generic;

/// <summary>
/// Message bus between the data and the pages: AddMessage runs, at once and in the order they
/// were added, the handlers listening to that message.
/// </summary>
public class DataMessageTool
{
	private static Dictionary<DataMessage, List<DataMessageHandler>> handlers = new Dictionary<DataMessage, List<DataMessageHandler>>();

	public static void AddListener(DataMessage msg, DataMessageHandler handler)
	{
		List<DataMessageHandler> list;
		if (!handlers.TryGetValue(msg, out list))
		{
			list = new List<DataMessageHandler>();
			handlers[msg] = list;
		}
		if (!list.Contains(handler))
		{
			list.Add(handler);
		}
	}

	public static void RemoveListener(DataMessage msg, DataMessageHandler handler)
	{
		List<DataMessageHandler> list;
		if (handlers.TryGetValue(msg, out list))
		{
			list.Remove(handler);
		}
	}

	public static void AddMessage(DataMessage msg, object arg)
	{
		List<DataMessageHandler> list;
		if (!handlers.TryGetValue(msg, out list))
		{
			return;
		}
		foreach (DataMessageHandler handler in list.ToArray())
		{
			handler(arg);
		}
	}
}
