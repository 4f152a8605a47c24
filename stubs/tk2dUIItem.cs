// A plain stand-in for 2D Toolkit's UI item: RateMe reads a star's rating from its name.
using UnityEngine;
public class tk2dUIItem : MonoBehaviour
{
}
