/*
 * Exception type that only passes its message to Exception.
 */
using System;

namespace pumpkin.swf
{
	public class SwfSerializerException : Exception
	{
		public SwfSerializerException(string s): base(s){	}
	}
}
