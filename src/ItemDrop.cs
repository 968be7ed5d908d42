/*
 * A MonoBehaviour that holds a public prop array of GameObjects; none of its methods run any code.
 */
using UnityEngine;

public class ItemDrop : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    public void Prop()
    {
    }

    public GameObject[] prop;
}
