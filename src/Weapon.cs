using UnityEngine;

/// <summary>
/// A held weapon: fire flag, ammo, and the attack run by the animation event.
/// </summary>
public class Weapon : MonoBehaviour
{
    public bool isfire;
    public int currentAmmo;

    public void AttackEventAction()
    {
    }
}
