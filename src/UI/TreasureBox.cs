/*
 * Declares a Page subtype with a public Init that does nothing.
 */
using System.Runtime.CompilerServices;
namespace UI
{
	public class TreasureBox : Page
	{
		public void Init()
		{
		}
	}
}
