// Stand-in for GrayscaleEffect, the image effect of Unity's Standard Assets (a renderer piece, not rebuilt here):
// a Behaviour whose enabled state the player shows; it starts off, as the game turns it on only in a pause.
using UnityEngine;

public class GrayscaleEffect : MonoBehaviour
{
	public GrayscaleEffect()
	{
		enabled = false;
	}
}
