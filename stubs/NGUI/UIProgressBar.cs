// Stand-in for NGUI's UIProgressBar: a bar showing a value from 0 to 1.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public float value;

    // Nothing is drawn here; the value is kept within 0..1.
    public void ForceUpdate()
    {
        value = Mathf.Clamp01(value);
    }
}
