/*
 * Each time the object is enabled, this fades its alpha from 0 to 1 over half a second using a
 * TweenAlpha, and adds one if the object has none.
 */
using UnityEngine;

public class FadeOutWidget : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    private void OnEnable()
    {
        if (gameObject.GetComponent<TweenAlpha>() == null)
        {
            gameObject.AddComponent<TweenAlpha>();
            gameObject.GetComponent<TweenAlpha>().enabled = false;
        }
        gameObject.GetComponent<TweenAlpha>().from = 0;
        gameObject.GetComponent<TweenAlpha>().to = 1;
        gameObject.GetComponent<TweenAlpha>().duration = 0.5f;
        // The tween is reset to its start before it is enabled, so enabling the object again
        // replays the fade from 0.
        gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
        gameObject.GetComponent<TweenAlpha>().enabled = true;
    }
}
