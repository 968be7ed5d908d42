// Stand-in for UnityEngine.AI: NavMeshAgent holds its values (destination, speed, stop state).
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public float stoppingDistance;
        public int avoidancePriority = 50;
        public bool isStopped { get; set; }
        public bool hasPath { get; private set; }
        Vector3 m_Destination;

        public Vector3 destination
        {
            get { return m_Destination; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get { return hasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            hasPath = true;
            return true;
        }

        public void Stop() { isStopped = true; }
        public void Resume() { isStopped = false; }
    }
}
