/*
 * The Escape key, when TickKit.canTick allows it and the SDK and platform checks pass, toggles a
 * confirmation popup: one press creates it under the object named Camera, the next destroys it.
 */
using UnityEngine;

public class ExitListener : MonoBehaviour {

	GameObject _instance;
	
	string path  = "UI/Popup/ExitConfirmPage";
	
    // Use this for initialization
    void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        if (PlatformParam.currentSdk == 3)
        {
            return;
        }
        
		if (TickKit.canTick&&Input.GetKeyUp( KeyCode.Escape ))
		{
            if(SDKTools.platformID == 37 || SDKTools.platformID == 3 
			|| SDKTools.platformID == 4 || SDKTools.platformID == 34)
            {
                return;
            }
            
			if (_instance==null)
			{
				GameObject g = Instantiate( Resources.Load( path ) ) as GameObject;
				
				
				g.transform.parent = GameObject.Find("Camera").transform;
				g.transform.localScale = Vector3.one;
				g.transform.localPosition = Vector3.zero;
				g.SetActive(true);
							
				_instance = g;
			}
			else
			{
				// Unity's == treats a destroyed object as null, so the next press builds a fresh
				// popup.
				Destroy( _instance );
			}
		}
	}
}
