using UnityEngine;

/// <summary>
/// A slider that moves smoothly to the value it is set to, the whole range in one second
/// (currentValue is the value shown, percent its share of the total).
/// </summary>
public class SmoothSlider : MonoBehaviour
{
    public UISlider slider;

    public float currentValue;
    private float targetValue;
    private float total = 1;

    public float percent
    {
        get { return total <= 0 ? 0 : currentValue / total; }
    }

    public void Init(float current, float total)
    {
        this.total = total;
        currentValue = targetValue = current;
        slider.value = percent;
    }

    public void SetValue(float value)
    {
        targetValue = value;
    }

    void Update()
    {
        currentValue = Mathf.MoveTowards(currentValue, targetValue, total * Time.deltaTime);
        slider.value = percent;
    }
}
