using UnityEngine;

/// <summary>
/// Sizes are floats in pixels, copied from Screen.width and Screen.height.
/// </summary>
public class ResolutionChangedEventArgs {
	//exposing as fields only for now, simplifies things
	public float ScreenWidth;
	public float ScreenHight;

	public ResolutionChangedEventArgs(float screenWidth, float screenHight)
	{
		this.ScreenWidth = screenWidth;
		this.ScreenHight = screenHight;
	}
}
