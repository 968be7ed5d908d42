using UnityEngine;

/// <summary>
/// Base of UserDataManager, a component with Awake/OnDestroy.
/// </summary>
public class IDataAccess : MonoBehaviour
{
}
