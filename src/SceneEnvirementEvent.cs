/*
 * SceneEvent subtype with rain, sunny, night, day and item-refresh hooks.
 */
using UnityEngine;

public class SceneEnvirementEvent:SceneEvent
{
	public SceneEnvirementEvent()
	{
	}

	public void Rain()//下雨
	{
	}

	public void Sunny()//晴天
	{
	}

	public void Night()
	{
		
	}

	public void Day()
	{
		
	}

	public void TimeToRefreshItem()
	{

	}
}
