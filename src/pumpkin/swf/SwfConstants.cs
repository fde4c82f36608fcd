/*
 * Shared string constants whose values equal their own field names.
 */
namespace pumpkin.swf
{
	public class SwfConstants
	{
		public const string authError = "authError";
		public const string trialError = "trialError";
	}
}
