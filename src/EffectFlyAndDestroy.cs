/*
 * Moves the object forward along its own axis at 1 unit per second and destroys it about 6 seconds
 * after its first Update.
 */
using UnityEngine;

public class EffectFlyAndDestroy : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
        base.transform.Translate(Vector3.forward * Time.deltaTime);
        GameObject.Destroy(base.gameObject, 6f);
    }
}
