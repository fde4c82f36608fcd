// Replacement of uniSWF's MovieClipPlayer: only its cache of loaded swf files (preloadSWF, unloadSwf,
// clearContextCache). A swf is read from the Resources folder by its path; no frame is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace pumpkin.swf
{
	public class MovieClipPlayer
	{
		private static Dictionary<string, TextAsset> contexts = new Dictionary<string, TextAsset>();

		/// <summary>Loads the swf at url (e.g. "Heros/x.swf") into the cache unless it is there.</summary>
		public static void preloadSWF(string url)
		{
			if (!contexts.ContainsKey(url))
			{
				contexts[url] = Resources.Load<TextAsset>(url);
			}
		}

		/// <summary>Drops the swf at url from the cache.</summary>
		public static void unloadSwf(string url)
		{
			contexts.Remove(url);
		}

		/// <summary>Whether the swf at url is in the cache with its file found.</summary>
		internal static bool IsLoaded(string url)
		{
			TextAsset swf;
			return contexts.TryGetValue(url, out swf) && swf != null;
		}

		/// <summary>Drops every cached swf.</summary>
		public static void clearContextCache()
		{
			contexts.Clear();
		}
	}
}
