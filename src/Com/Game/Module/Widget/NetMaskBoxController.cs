/*
 * Adds up frame time from Start and shows the wait object once more than one second has passed, so
 * a short wait shows nothing.
 */
using UnityEngine;
namespace Com.Game.Module.Widget
{
	public class NetMaskBoxController : MonoBehaviour 
	{
		private const float overTime = 15f;//超时时间
		public GameObject m_WaitObj;
		private float m_OldTime;

		void Start()
		{
			Init();
		}

		void Update()
		{
			MaskUpdate(Time.deltaTime);
		}

		public void Init()
		{
			m_WaitObj.SetActive(false);
			m_OldTime = 0f;
		}

		public void MaskUpdate(float time)
		{
			m_OldTime+=time;
			if(!m_WaitObj.activeSelf)
			{
				if(m_OldTime>1)
				{
					m_WaitObj.SetActive(true);
				}
			}
		}
	}
}
