using UnityEngine;

public class PlotBtn2Script : MonoBehaviour
{
    // Shows the stage's elite on the button's label.
    public void Init(ActivityAdvanceEliteShowData eliteShowData)
    {
        GetComponentInChildren<UILabel>().text = eliteShowData.mActivityAdvanceElitePro.mElitePro.tName;
    }
}
