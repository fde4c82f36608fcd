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

            // Colour moves from `from` to `to` over period seconds and back over the next; alpha
            // stays at the default of 1.
            float aa = Mathf.PingPong(Time.time/period, 1)*(from.r-to.r);
            float bb = Mathf.PingPong(Time.time/period, 1)*(from.g-to.g);
            float cc = Mathf.PingPong(Time.time/period, 1)*(from.b-to.b);
            Debug.Log(aa+" "+ bb+" "+cc);
            Color gg = new Color(from.r - aa, from.g - bb, from.b - cc);
            swf.color = gg;
			Debug.Log(gg);
        }
	}
}
