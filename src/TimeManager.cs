/*
 * Advances the listed particle systems by hand using real elapsed time, so they move on
 * independently of Time.timeScale, and ticks the three Timers each frame.
 */
using UnityEngine;

public class TimeManager : MonoBehaviour {
	public static TimeManager mInstance = null;
	public ParticleSystem[] particles;
	
	public float deltaTime;
	double lastTime;


	//logic
	//日月年
	public Timer[] timerArrs = new Timer[3];
	
	void Awake () {
		mInstance = this;
	}
	// Use this for initialization
	void Start () {
		lastTime = Time.realtimeSinceStartup;

		for (int i = 0; i < timerArrs.Length; i++)
		{
			timerArrs[i] = new Timer(1.0f);
		}
	}
	// Update is called once per frame
	void Update () {
		//粒子系统实时更新
		deltaTime = Time.realtimeSinceStartup - (float)lastTime;
		foreach (ParticleSystem item in particles) {
			// Adds the measured real-time step to each system, including its children, without
			// restarting it.
			item.Simulate (deltaTime, true, false);
		}
        lastTime = Time.realtimeSinceStartup;

		//日月年
		foreach (Timer item in timerArrs)
		{
			if (item != null)
			{
				item.Update(deltaTime);
			}
		}
	}
	

	void OnDestroy() {
		mInstance = null;
	}
}
