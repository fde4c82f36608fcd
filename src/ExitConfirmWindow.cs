/*
 * Confirmation window for leaving the game: Start fills its three labels from LanguageTools text
 * ids, confirm quits the application and cancel destroys the window's GameObject.
 */
using System.Security.Cryptography;

using UnityEngine;



public class ExitConfirmWindow : MonoBehaviour
{
    public UILabel m_exitConfirmContent;
    public UILabel m_confirmText;
    public UILabel m_cancelText;


    public GameObject m_addCardPrefab;


    private void Start()
    {
        m_confirmText.text = LanguageTools.GetText(4021);
        m_cancelText.text = LanguageTools.GetText(4001);
        m_exitConfirmContent.text = LanguageTools.GetText(4287);
    }

    public void OnConfirmButtonClick()
    {
        Application.Quit();
    }

    public void OnCancelButtonClick()
    {
        Destroy(gameObject);
    }

}
