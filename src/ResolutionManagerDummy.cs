/*
 * No-op resolution manager: registration and deregistration do nothing, so handlers are never
 * called.
 */
using UnityEngine;

public class ResolutionManagerDummy : IResolutionManager
{
	
	#region IResolutionManager Members

	public void RegisterEvent(ResolutionCangedHandler action)
	{
	}

	public void DeregisterEvent(ResolutionCangedHandler action)
	{
	}

	#endregion
}
