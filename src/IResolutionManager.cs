using UnityEngine;

/// <summary>
/// What GUI components register with: the real ResolutionManager, or its dummy while quitting.
/// </summary>
public interface IResolutionManager {
	void RegisterEvent(ResolutionCangedHandler action);
	void DeregisterEvent(ResolutionCangedHandler action);
}
