using UnityEngine;

/// <summary>
/// Growth rises by 1 every 12 seconds and stops at 100, so full growth takes about 100 × 12 = 1200
/// seconds.
/// </summary>
public class SeedLogic : MonoBehaviour
{
    public float growthTime;
    public int growthValue;
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        //成长时间
        if (growthValue < 100)
        {
            growthTime += Time.deltaTime;
            if (growthTime > 12)//时间到
            {
                // Resetting to 0 drops the overshoot past 12 seconds, so each step takes slightly
                // longer than 12 seconds.
                growthTime = 0;
                growthValue += 1;
            }
        }
        else//成长成功
        {

        }
	}
}
