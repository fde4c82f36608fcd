namespace UI
{
	/// <summary>
	/// The page of a mail of type 1 (a victory's report): a mail page like MailContent.
	/// </summary>
	public class MailContentSuccess : MailContent
	{
	}
}
