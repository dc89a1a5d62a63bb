// Stand-in for NGUI's UISprite: a widget showing an image (nothing is drawn here).
using UnityEngine;

public class UISprite : MonoBehaviour
{
}
