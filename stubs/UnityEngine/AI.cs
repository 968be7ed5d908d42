// Stand-in for UnityEngine.AI: NavMeshAgent walks its object straight (on its own height) toward its
// destination at its speed, facing where it goes, until within stoppingDistance or stopped.
using System;

namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public int avoidancePriority = 50;
        public float speed = 3.5f;
        public float stoppingDistance;
        public bool isStopped;
        public Vector3 destination { get; private set; }
        bool hasPath;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hasPath = true;
            return true;
        }

        public void Stop() { isStopped = true; }

        void Update()
        {
            if (!hasPath || isStopped)
            {
                return;
            }
            Vector3 to = destination - transform.position;
            to.y = 0f;
            float left = to.magnitude - stoppingDistance;
            if (left <= 0.01f)
            {
                return;
            }
            transform.rotation = Quaternion.Euler(0f, (float)(Math.Atan2(to.x, to.z) * Mathf.Rad2Deg), 0f);
            transform.position += to.normalized * Mathf.Min(speed * Time.deltaTime, left);
        }
    }
}
