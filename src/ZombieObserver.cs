/*
 * Scene observer exposing a public SceneItemEvent subject field for assignment.
 */
using UnityEngine;

public class ZombieObserver : SceneObserver
{
	public SceneItemEvent subject;
}
