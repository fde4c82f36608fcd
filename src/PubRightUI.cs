using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UnityEngine;

/// <summary>
/// Empty placeholder behaviour; its refresh method does nothing yet.
/// </summary>
public class PubRightUI : MonoBehaviour
{
	public PubRightUI()
	{
	}

	// Use this for initialization
	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
	}

	private void FreashUI()
	{
		
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}
}
