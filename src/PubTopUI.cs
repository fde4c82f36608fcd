using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UnityEngine;

/// <summary>
/// The top bar of the town: the player's gold and rubies, refreshed every frame.
/// </summary>
public class PubTopUI : MonoBehaviour
{
	public UILabel moneyLabel;
	public UILabel rubyLabel;

	public PubTopUI()
	{
	}

	// Use this for initialization
	private void Start()
	{
	}

	// Update is called once per frame
	private void Update()
	{
		FreashUI();
	}

	private void FreashUI()
	{
		moneyLabel.text = StaticData.LoginUserInfo.localMoney.ToString();
		rubyLabel.text = StaticData.LoginUserInfo.localGold.ToString();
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
