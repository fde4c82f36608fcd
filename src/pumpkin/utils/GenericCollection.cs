/*
 * String-keyed dictionary of untyped values.
 */
using System.Collections.Generic;

namespace pumpkin.utils
{
	public class GenericCollection : Dictionary<string, object>
	{
		public GenericCollection() : base()
		{
		}
	}
}
