/*
 * Plays the weapon's legacy Animation clips named by the shoot, combat, fell and reload fields,
 * each stretched to last a given number of seconds. Each method rewinds its clip so it restarts
 * from the beginning. It then sets the clip's speed to its length divided by the requested time
 * and plays it.
 */
using UnityEngine;

public class WeaponsAnimation : MonoBehaviour {
    public Vector3 myVector;
    public Vector3 myrotation;
    public string shoot = "Shoot";
    public string combat = "Combat";
    public string fell = "Fell";
    public string reload = "Reload";

    public float FireAnimationSpeed = 1;

    void Awake() {
        
    }
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Shoot(float shootTime) {
        GetComponent<Animation>().Rewind(shoot);
        // For a 0.5-second clip and shootTime 0.25 the speed is 2, so the clip ends after 0.25
        // seconds.
        GetComponent<Animation>()[shoot].speed = GetComponent<Animation>()[shoot].clip.length / shootTime;
        GetComponent<Animation>().Play(shoot);
    }

    public void Combat(float CombatTime)
    {
        GetComponent<Animation>().Rewind(combat);
        GetComponent<Animation>()[combat].speed = GetComponent<Animation>()[combat].clip.length / CombatTime;
        GetComponent<Animation>().Play(combat);
    }

    public void Fell(float FellTime) {
        GetComponent<Animation>().Rewind(fell);
        GetComponent<Animation>()[fell].speed = GetComponent<Animation>()[fell].clip.length / FellTime;
        GetComponent<Animation>().Play(fell);
    }

    public void Reload(float ReloadTime)
    {
        GetComponent<Animation>().Rewind(reload);
        GetComponent<Animation>()[reload].speed = GetComponent<Animation>()[reload].clip.length / ReloadTime;
        GetComponent<Animation>().Play(reload);
    }
    
}
