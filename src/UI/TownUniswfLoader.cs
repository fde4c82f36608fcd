/*
 * When enabled, activates each entry of gos whose paired scenarioGos object is active and plays an
 * animation clip chosen by its name, then one frame later enables RenderQueueKit on every entry of
 * gos; disabling turns RenderQueueKit off again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
namespace UI
{
	public class TownUniswfLoader : MonoBehaviour
	{
		public ResourceManager resMgr;
		public GameObject[] gos;
		public GameObject[] scenarioGos;

		void Awake()
		{
			resMgr = ResourceManager.GetInstance();
		}

		void OnEnable()
		{
			// Runs on the ResourceManager instance, so this coroutine is not stopped when this
			// object is deactivated.
			ResourceManager.GetInstance().StartCoroutine(_WaitForLoadComplete());
		}

		IEnumerator _WaitForLoadComplete()
		{
			int index = 0;
			foreach (GameObject go in gos)
			{
				if (go.name.Length == 0)
					continue;

				// The index advances only for gos entries with non-empty names, so the scenarioGos
				// position can lag behind the gos position.
				if (!scenarioGos[index++].gameObject.activeSelf)
					continue;

				go.SetActive(true);
				if (go.name == "feige")
				{
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:feigechuanshu");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else if (go.name == "jinglian")
				{
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:zhuangbeijinglian");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else if (go.name == "shenmishangdian")
				{
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:shenmishangren");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else if (go.name == "shangdian")
				{
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:qizhenge");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else if (go.name == "yuanzheng")
				{
					go.GetComponent<TownUniswfKit>().SetClip("qizi.swf:yuanzheng");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else if (go.name == "huanshanlunjian")
				{
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:huashanlunjian");
					go.GetComponent<TownUniswfKit>().Play();
				}
				else
				{
					// Names without a special case use their own name as the clip, for example
					// "abc" gives "changjingdonghua.swf:abc".
					go.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:" + go.name);
					go.GetComponent<TownUniswfKit>().Play();
				}
			}

			// Waits one frame before enabling RenderQueueKit on all of gos, including the entries
			// skipped above.
			yield return 1;

			index = 0;
			foreach (GameObject go in gos)
			{
				go.GetComponent<RenderQueueKit>().enabled = true;
			}
		}

		void OnDisable()
		{
			foreach (GameObject go in gos)
			{
				go.GetComponent<RenderQueueKit>().enabled = false;
			}
		}
	}
}
