/*
 * Piecewise-linear curve: Evaluate finds the first key whose Time reaches the given time and
 * blends from the key before it, clamping to the first or last value outside the key range.
 */
using System;
using UnityEngine;

[Serializable]
public class SimpleCurve
{
    [SerializeField]
    public ValueTimePair[] m_Values;

	public SimpleCurve()
	{
	}

    public float Evaluate(float time)
    {
        if (m_Values == null || m_Values.Length == 0)
        {
            return 0.0f;
        }

        if (time <= 0.0f)
        {
            return m_Values[0].Value;
        }

        int i = 0;
        for (; i < m_Values.Length; ++i )
        {
            if (m_Values[i].Time >= time)
            {
                break;
            }
        }

        if (i == 0)
        {
            return m_Values[0].Value;
        }

        if (i > m_Values.Length - 1)
        {
            return m_Values[m_Values.Length - 1].Value;
        }
        else
        {
            // Keys must be sorted by ascending Time; keys (0,10) and (2,30) at time 1 give w = 0.5
            // and a result of 20.
            float w = m_Values[i - 1].Time - time;
            w /= m_Values[i - 1].Time - m_Values[i].Time;

            return Mathf.Lerp(m_Values[i - 1].Value, m_Values[i].Value, w);
        }
    }
}
