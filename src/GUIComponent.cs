/*
 * Base for screen-scaled GUI elements: Start calls Startup to capture original sizes, subscribes
 * Resize to the resolution manager, then applies Resize once for the current screen, and OnDestroy
 * unsubscribes.
 */
using UnityEngine;

public abstract class GUIComponent : MonoBehaviour {
	
	/// <summary>
	/// Scale per screen pixel: at a 500-pixel dimension 0.002 * 500 gives 1, so sizes stay at their
	/// original values.
	/// </summary>
	protected const float SizeModifier = 0.002f;
	protected abstract void Startup();
	public abstract void Resize(object sender, ResolutionChangedEventArgs e);

	void Start () {
		Startup();
		ResolutionManager.Instance.RegisterEvent(Resize);
		Resize(null, new ResolutionChangedEventArgs(Screen.width, Screen.height));
	}
	protected void OnDestroy()
	{
		ResolutionManager.Instance.DeregisterEvent(Resize);
	}
}
