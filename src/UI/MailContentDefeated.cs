namespace UI
{
	/// <summary>
	/// The page of a mail of type 2 (a defeat's report): a mail page like MailContent.
	/// </summary>
	public class MailContentDefeated : MailContent
	{
	}
}
