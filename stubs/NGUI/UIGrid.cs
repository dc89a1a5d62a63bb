// Stand-in for NGUI's UIGrid: lays out its children; repositionNow asks for a new layout.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public bool repositionNow;
}
