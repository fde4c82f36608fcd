using UnityEngine;

/// <summary>
/// A bar that fills from one value to another over several rounds (one round a whole bar, one
/// second each): its slider shows the fraction, and each full round crossed is told (with the
/// number of rounds crossed at once).
/// </summary>
public class RichSmoothBar : MonoBehaviour
{
    public delegate void RoundOver(int rounds);

    public UISlider slider;

    private float current;
    private float target;
    private RoundOver handler;

    public void Init(float from, float to, RoundOver handler)
    {
        current = from;
        target = to;
        this.handler = handler;
        slider.value = current - Mathf.Floor(current);
    }

    void Update()
    {
        if (current >= target) return;
        float next = Mathf.MoveTowards(current, target, Time.deltaTime);
        int rounds = Mathf.FloorToInt(next) - Mathf.FloorToInt(current);
        current = next;
        slider.value = current - Mathf.Floor(current);
        if (rounds > 0 && handler != null) handler(rounds);
    }
}
