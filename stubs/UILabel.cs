// Stand-in for NGUI's label, which can't be had here: it holds the text and spacing, and draws nothing.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;

    public int spacingX;
}
