/*
 * Exposes the last-awakened component through Instance, which stays null until Awake runs.
 */
using UnityEngine;

public class PlotManager : MonoBehaviour
{
    public static PlotManager Instance = null;

    public UILabel titleLabel;

    void Awake()
    {
        Instance = this;
    }
}
