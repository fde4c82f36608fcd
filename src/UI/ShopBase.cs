namespace UI
{
	/// <summary>
	/// Base page of the shops; the shop it shows is named by the "shopType" option.
	/// </summary>
	public class ShopBase : Page
	{
		/// <summary>
		/// Builds "shopType=10" for the shop of that type.
		/// </summary>
		public static string GetOption(int shopType)
		{
			return "shopType=" + shopType;
		}
	}
}
