using UnityEngine;
public class AngerBar : MonoBehaviour {

    public UISlider blood;
    public float value;
    public float total=0;

    /// <summary>
    /// value and total keep the raw arguments. Only the fill ratio uses the clamped ones, with a
    /// non-positive total treated as 100.
    /// </summary>
    void Init(float current,float toalValue)
    {
        value=current;
        total=toalValue;
        if(current<0)
            current=0;
        if(toalValue<=0)
            toalValue=100;
        if(current>toalValue)
            current=toalValue;
        process=(current/toalValue);
        blood.foregroundWidget.color=Color.red;
        blood.backgroundWidget.color=Color.black;
    }

	// Update is called once per frame
	void Update () {
        if(blood.value!=process)
            blood.value=process;
	}
    void SetAnger(float anger)
    {
        // Clamp anger to 0..total so the slider ratio stays within 0..1.
        if(anger > total)
            anger=total;
        if(anger<0)
            anger=0;
        process = anger/total;
    }

    float process=0;
}
