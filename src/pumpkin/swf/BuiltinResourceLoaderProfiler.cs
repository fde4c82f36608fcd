/*
 * Declares an empty class whose only member is a parameterless constructor, so it carries no state
 * or behaviour.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.events;
using pumpkin.text;
using pumpkin.system;
using pumpkin.utils;

namespace pumpkin.swf
{
	public class BuiltinResourceLoaderProfiler
	{
		public BuiltinResourceLoaderProfiler()
		{
		}
	}
}
