using UnityEngine;

public class UIResolutionSet : MonoBehaviour {

	// Scales a position laid out for a 16:9 screen to the current screen's aspect.
	public static float newPosX(float Pos)
	{
		return Pos * ((float)Screen.width / Screen.height) / (16f / 9f);
	}
}
