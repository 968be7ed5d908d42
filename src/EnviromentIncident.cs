using UnityEngine;

/// <summary>
/// Environment incidents of a horror night: radiation areas and the ghost attack.
/// </summary>
public class EnviromentIncident : MonoBehaviour
{
    public static EnviromentIncident mInstance;

    public GameObject areaRadiation;       // a radiation zone (AreaRadiation)
    public int number = 3;                 // zones per night
    public float spacing = 20;             // the i-th zone lies i*spacing from the player
    public int ghostDamage = 20;

    void Awake()
    {
        mInstance = this;
    }

    // number zones under SceneWeatherControl.areaRadiationParent: the first where the player stands,
    // each next one spacing farther out in a random direction; each zone grounds itself.
    public void AreaRadiationGenerate()
    {
        Transform player = PlayerInfo.mInstance.transform;
        for (int i = 0; i < number; i++)
        {
            Vector3 dir = Random.insideUnitSphere;
            dir.y = 0;
            GameObject zone = Instantiate(areaRadiation, player.position + dir.normalized * spacing * i, Quaternion.identity);
            zone.transform.parent = SceneWeatherControl.mInstance.areaRadiationParent;
        }
    }

    // An unseen hit on the player, as a zombie's bite hurts him.
    public void GhostAttack()
    {
        PlayerInfo.mInstance.Hurt(ghostDamage);
    }

    // The night's zones go with it.
    public void EventBack()
    {
        foreach (Transform zone in SceneWeatherControl.mInstance.areaRadiationParent)
        {
            Destroy(zone.gameObject);
        }
    }
}
