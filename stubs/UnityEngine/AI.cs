// Stand-in for UnityEngine.AI: NavMeshAgent holds its avoidance priority; it does not move its object.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public int avoidancePriority = 50;

        public bool SetDestination(Vector3 target) { return true; }

        public void Stop() { }
    }
}
