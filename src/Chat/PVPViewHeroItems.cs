/*
 * Fills one hero head of a shared PVP record: the icon, the quality frame and a centred row of
 * stars.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UI;
using Com.Cyvenex.H1.Communication;

namespace Chat {
	public class PVPViewHeroItems : MonoBehaviour {
		
		private const float m_fStarDis = 18;
		public UISprite sp_Icon;
		public UISprite sp_Box;
		public GameObject obj_Star;
		
		
		/// <summary>
		/// A failed hero lookup is logged and skipped, so the frame and stars are still set.
		/// </summary>
		public void InitHeroHead(ChatArenaHeroInfo battleData) {
			try {
				var hero = UIHero.GetHeroById(battleData.heroId);
				sp_Icon.spriteName = hero.prefabID;
			} catch (Exception e) {
				Debug.Log("InitHeroHead Error: " + e);
			}
			
			sp_Box.spriteName = "UI_hero_kuang_" + battleData.hqId;
			CreateStar(battleData.starId);
		}
		
		/// <summary>
		/// The template star counts as the first, and nStar - 1 clones start at its position.
		/// Offsets start at (1 - nStar) * 9 and step by 18, so three stars sit at -18, 0 and 18
		/// from the template.
		/// </summary>
		private void CreateStar(int nStar) {
			List<GameObject> obj_starArray = new List<GameObject>();
			obj_starArray.Add(obj_Star);
			for(int i=1; i<nStar; i++) {
				GameObject obj_Temp = Instantiate(obj_Star) as GameObject;
				obj_Temp.transform.parent = obj_Star.transform.parent;
				obj_Temp.transform.localScale = obj_Star.transform.localScale;
				obj_Temp.transform.localPosition = obj_Star.transform.localPosition;
				obj_starArray.Add(obj_Temp);
			}
			float fOffset = (1-nStar)*0.5f*m_fStarDis;
			foreach(var item in obj_starArray) {
				item.transform.localPosition += new Vector3(fOffset, 0, 0);
				fOffset += m_fStarDis;
			}
		}
	}
}
