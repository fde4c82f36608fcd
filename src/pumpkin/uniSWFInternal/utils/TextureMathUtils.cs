/*
 * Rounds to powers of two: UpToPower2 doubles from 1 until it reaches value, and DownToPower2
 * halves that result. For example, 100 gives 128 and 64, while 64 gives 64 both ways.
 */
using pumpkin.display;


namespace pumpkin.uniSWFInternal.utils
{
	public class TextureMathUtils
	{
		public static int DownToPower2(int value)
		{
			int POT = UpToPower2(value);
			for (; POT > value; POT >>= 1)
			{
			};
			return POT;
		}
		
		public static int UpToPower2(int value)
		{
			int POT = 1;
			for (; POT < value; POT <<= 1)
			{
			};
			return POT;
		}
	}
}
