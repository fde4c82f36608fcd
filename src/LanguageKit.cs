/*
 * Sets this object's UILabel to the text for textID, turning literal \r and \n sequences into real
 * line breaks.
 */
using UnityEngine;

public class LanguageKit : MonoBehaviour
{
	public int textID;

	public void Start()
	{
		GetComponent<UILabel>().text = LanguageTools.GetText(textID).Replace("\\r", "\r").Replace("\\n", "\n");
	}
}
