/*
 * Three enemy kinds in the movement task namespace, implicitly numbered 0–2.
 */
namespace BehaviorDesigner.Runtime.Tasks.Movement
{
    public enum EnemyType1
    {
        Enemy0,
        Enemy1,
        Enemy2
    }
}
