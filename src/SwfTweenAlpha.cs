/*
 * While enabled, swings the color of this object's FightingAnimation back and forth between from
 * and to by subtracting a growing share of the from-to difference from from.
 */
using UnityEngine;

public class SwfTweenAlpha : MonoBehaviour {
    private FightingAnimation swf;
    public float period = 3f;

	void Start () {
	}

    public void ResetToBegining(){
        swf = null;
    }

    public Color from;
    public Color to;

    void OnEnable()
    {
        swf = GetComponent<FightingAnimation>();
    }

    void OnDisable()
    {
        swf = null;
    }

	void Update () {

        if (swf != null)
        {

            // PingPong of Time.time/period goes 0, 1, 0; with period 3 the color reaches to at 3 s
            // and returns to from at 6 s.
            float dr = Mathf.PingPong(Time.time/period, 1)*(from.r-to.r);
            float dg = Mathf.PingPong(Time.time/period, 1)*(from.g-to.g);
            float db = Mathf.PingPong(Time.time/period, 1)*(from.b-to.b);
            Debug.Log(dr+" "+ dg+" "+db);
            Color color = new Color(from.r - dr, from.g - dg, from.b - db);
            swf.color = color;
			Debug.Log(color);
        }
	}
}
