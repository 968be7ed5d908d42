/*
 * Contract with pause, resume and exit; an implementer must supply all three.
 */
using UnityEngine;

public interface IGameControl
{
    void Pause();
    void Resume();
    void Exit();
}
