/*
 * Moves this object's NavMeshAgent to wherever a left click lands on the object named Plane.
 */
using UnityEngine;
using UnityEngine.AI;

public class MouseTouchHere : MonoBehaviour
{
    RaycastHit hit;
    NavMeshAgent nma;

    void Start()
    {
        nma =gameObject.GetComponent<NavMeshAgent>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Clicks that hit nothing within 100 units, or hit any other object, are ignored.
            if (Physics.Raycast(ray, out hit, 100) && hit.collider.gameObject.name == "Plane")
            {
                nma.SetDestination(hit.point);
            }
        }
    }
}
