// Stand-in for Unity's coroutine types: WaitForSeconds, WaitForEndOfFrame,
// Coroutine and AsyncOperation (a scene load). Runtime runs the coroutines.
using System.Collections;

namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame
    {
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal int frame;
        internal float until;
        internal bool done;

        internal Coroutine()
        {
        }
    }

    // progress rises to 0.9 over a few frames and holds there while allowSceneActivation is
    // false; once allowed, the scene loads at the end of the frame and isDone turns true.
    public class AsyncOperation
    {
        internal string sceneName;

        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}
