using UnityEngine;

namespace UI
{
	/// <summary>
	/// A hero's full picture (its resource name on the sprite pic), for a hero of the dictionary or one of the
	/// player's (playerHeroId; -1 for none).
	/// </summary>
	public class HeroPicWindow : MonoBehaviour
	{
		public UISprite pic;

		public long playerHeroId { get; private set; }

		public void Init(long playerHeroId, int heroId, bool showName)
		{
			this.playerHeroId = playerHeroId;
			UIHero hero = UIHero.GetHeroById(heroId);
			pic.spriteName = hero == null ? string.Empty : hero.prefabID;
		}
	}
}
