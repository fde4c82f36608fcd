/*
 * Splits a colon-separated URI into type, name and f, in that order.
 */
using System;

namespace pumpkin.swf
{
	public class SwfURI
	{
		public object f;
		public string name;
		public string type;

		public SwfURI ()
		{
			
		}

		public SwfURI(string uri)
		{
			if(uri != null)
			{
				// Parts after the third are ignored: "a:b:c:d" sets f to "c", "png" sets only
				// type, and null input leaves all three fields null.
				string[] splitUri = uri.Split(":".ToCharArray());
				if(splitUri.Length >= 1)
				{
					this.type = splitUri[0];
				}
				if(splitUri.Length >= 2)
				{
					this.name = splitUri[1];
				}
				if(splitUri.Length >= 3)
				{
					this.f = splitUri[2];
				}
			}
		}
	}
}
