/*
 * Keeps a static handle to the live instance, set in Awake, cleared in OnDestroy.
 */
using UnityEngine;

public class UserDataManager : IDataAccess {
	public static UserDataManager mInstance;

	void Awake()
	{
		mInstance=this;
	}

	void OnDestroy()
	{
		mInstance=null;
	}
}
