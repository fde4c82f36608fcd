/*
 * On click, calls the method named by tipShow on tipTrigger, passing this object.
 */
using UnityEngine;

public class TipClickKit : MonoBehaviour {
	public GameObject tipTrigger;
	public string tipShow;
	
	public void OnClick(){
		if (tipTrigger != null){
			tipTrigger.SendMessage(tipShow, gameObject, SendMessageOptions.DontRequireReceiver);
		}
	}
}
