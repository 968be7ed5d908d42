using UnityEngine;

/// <summary>
/// Night spawning and the zombie incidents of a horror night.
/// </summary>
public class ZombieIncident : MonoBehaviour
{
    public static ZombieIncident mInstance;

    void Awake()
    {
        mInstance = this;
    }

    public void InTheNight()
    {
    }

    public void StartEvent()
    {
    }

    public void AttackMan()
    {
    }

    public void MoreRefresh()
    {
    }

    public void AnimalAttack()
    {
    }

    public void SeeFarther()
    {
    }

    public void EventBack()
    {
    }
}
