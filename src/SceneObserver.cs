using UnityEngine;

/// <summary>
/// 场景物品数量数据观察者
/// </summary>
public abstract class SceneObserver
{
    /// <summary>
    /// Protected so only subclasses can create observers.
    /// </summary>
    protected SceneObserver()
    {
    }

    /// <summary>
    /// A plain method, not a Unity callback, since this class is not a MonoBehaviour. Virtual, so
    /// that a kind of observer reacts in its own override when called through this base.
    /// </summary>
    public virtual void Update()
    {
    }
}
