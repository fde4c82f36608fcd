using UnityEngine;

namespace UI
{
	/// <summary>
	/// A hero's full picture: the hero's resource name on the sprite pic (a hero of the dictionary, or one of the
	/// player's heroes by its record id; -1 for none).
	/// </summary>
	public class HeroPicWindow : MonoBehaviour
	{
		public UISprite pic;

		public void Init(long playerHeroId, int heroId, bool showName)
		{
			UIHero hero = UIHero.GetHeroById(heroId);
			pic.spriteName = hero == null ? string.Empty : hero.prefabID;
		}
	}
}
