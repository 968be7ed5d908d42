/*
 * Base event holding one observer reference, with attach, detach and notify hooks.
 */
using UnityEngine;

public class SceneEvent
{
	public SceneObserver observers;
	public SceneEvent()
	{
	}

	public void Attach (SceneObserver o)
	{
		
	}

	public void Detach (SceneObserver o)
	{
		
	}
	
	public void Notify ()
	{
		
	}
}
