/*
 * Polls a server at a fixed interval for notice text and scrolls it right to left across a masked
 * panel for a set number of passes, then fades the panel out. FixedUpdate adds up time and sends a
 * request each time the interval passes. The reply callback joins the notices, places the label at
 * the right edge, sets three passes and fades the container in. While the container is active,
 * FixedUpdate then moves the label left each step until it wraps. A separate list item class holds
 * two background objects.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	public class Marquee : MonoBehaviour
	{
		public string content;
		public int contentCout;
		/// <summary>
		/// Used as the polling interval in seconds, compared against elapsedTime.
		/// </summary>
		public float moveSpeed = 10f;

		/// <summary>
		/// Pixels the label moves left per FixedUpdate.
		/// </summary>
		public int moveStep = 1;

		NetWork.Layer.HTTPManager httpManager;

		public GameObject go;
		public UISprite rollMask;
		public UILabel notice;

		public UIScrollView sv;
	
		public int scrollWidth;
		public int noticeWidth;
		public int posX;
	
		public TweenAlpha tw;
		public GameObject NoticeContainer;
		public float elapsedTime;
		bool isActive;
	
		void Start()
		{
		    scrollWidth = rollMask.width;
		    sv.panel.SetRect(0, 0, scrollWidth, 50);
	       
		    noticeWidth = notice.width;
	        NoticeContainer.SetActive( false);
		    elapsedTime = 0f;
	       

		    httpManager = new NetWork.Layer.HTTPManager();
		    httpManager.SetServerUrl(StaticData.error_gate_address);
		}

		void Update()
		{
		    httpManager.OrderTick();
		}
	
		void FixedUpdate()
		{
		    elapsedTime += Time.fixedDeltaTime;
		    // With moveSpeed 10 and fixedDeltaTime 0.02, a request goes out every 500 physics
		    // steps.
		    if (elapsedTime >= moveSpeed)
		    {
		        elapsedTime = 0f;
		        InvokeGetServerContent();
		    }

		    if (NoticeContainer.activeSelf)
		    {
		        scrollWidth = rollMask.width;
		        sv.panel.SetRect(0, 0, scrollWidth, 50);

		        Vector3 tmpPos = notice.gameObject.transform.localPosition;
		        posX = (int) tmpPos.x;
		        posX -= moveStep;

		        // True once the label's x is past the left edge by its own width: with scrollWidth
		        // 400 and noticeWidth 300 it wraps below -500 and restarts at 200, using up one
		        // pass.
		        if (posX < -scrollWidth / 2 - noticeWidth)
		        {
		            posX = scrollWidth / 2;
		            contentCout--;
		            if (contentCout <= 0)
		            {
		                HideRollPanel();
		            }
		        }

		        notice.gameObject.transform.localPosition = new Vector3(posX, tmpPos.y, tmpPos.z);
		    }
		}

		void HideRollPanel()
		{
		    tw.from = 1f;
		    tw.to = 0f;
		    tw.duration = 0.8f;
		    tw.ResetToBeginning();
		    tw.PlayForward();
		    // The delay equals the tween duration, so the container is deactivated after the fade
		    // ends.
		    Invoke("OnHidePanelComplete", 0.8f);
		}

		void OnHidePanelComplete()
		{
		    NoticeContainer.SetActive(false);
		}

		void ShowRollPanel()
		{
		    NoticeContainer.SetActive(true);
		    tw.from = 0f;
		    tw.to = 1f;
		    tw.duration = 0.8f;
		    tw.ResetToBeginning();
		    tw.PlayForward();

		    Invoke("OnShowRollPanelComplete", 0.8f);
		}

		void OnShowRollPanelComplete()
		{
		}

		void OnEnable()
		{
		    isActive = true;
		}

		void OnDisable()
		{
		    isActive = false;
		}

		void InvokeGetServerContent()
		{
		    if (isActive)
		    {
		        CSRefreshRollNotice req = new CSRefreshRollNotice();
		        httpManager.Send(10271, req, InvokeGetServerContentCallback);
		    }
		}

		void InvokeGetServerContentCallback(NetWork.Layer.Packet packet, bool success)
		{
		    if (success)
		    {
		        SCRefreshRollNotice scRefreshRollNotice = (SCRefreshRollNotice)packet.PBody;
		        List<string> contentList = scRefreshRollNotice.notice;

		        // An empty list leaves the current text and panel state unchanged.
		        if (contentList.Count == 0)
		            return;

		        content = string.Empty;
		        foreach (var value in contentList)
		        {
		            content += value;
		            // Four spaces follow every notice, including the last.
		            content += "    ";
		        }
		        Debug.Log("[DEBUG] get new server message:" + content);
		        notice.text = content;

		        // Read again after the text changes so the wrap threshold fits the new text.
		        noticeWidth = notice.width;

		        Vector3 tmpPos = notice.gameObject.transform.localPosition;
		        tmpPos.x = scrollWidth/2;
		        notice.gameObject.transform.localPosition = tmpPos;

		        // Three full passes before HideRollPanel fades the panel out.
		        contentCout = 3;

		        ShowRollPanel();
		    }
		}
	}
}
public class MissionRewardListItem : MonoBehaviour
{
   
    /// <summary>
    /// Normal and clicked background objects.
    /// </summary>
    public GameObject BackgroundNormal;
    public GameObject BackgroundClicked;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Init()
    {
   
    }
    
}
