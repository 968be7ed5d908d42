using UnityEngine;

/// <summary>
/// Environment incidents of a horror night: radiation areas and the ghost attack.
/// </summary>
public class EnviromentIncident : MonoBehaviour
{
    public static EnviromentIncident mInstance;

    void Awake()
    {
        mInstance = this;
    }

    public void AreaRadiationGenerate()
    {
    }

    public void GhostAttack()
    {
    }

    public void EventBack()
    {
    }
}
