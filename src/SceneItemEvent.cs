/*
 * SceneEvent subtype adding a parameterless SandBoxInstalled hook to the inherited members.
 */
using UnityEngine;

public class SceneItemEvent:SceneEvent
{
	public SceneItemEvent()
	{
	}

	public void SandBoxInstalled()
	{
	}
}
