// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: the lookups, messages,
// coroutines and invokes scripts call on themselves. Runtime sends the frame's messages.
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        // Runtime state of the messages (Runtime sets them).
        internal bool awoken;
        internal bool enableSent;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return !ReferenceEquals(gameObject, null) ? gameObject.transform : this as Transform; }
        }

        public bool CompareTag(string tag) { return gameObject.CompareTag(tag); }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }

        public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        // Turning it on or off on an active object sends OnEnable / OnDisable.
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                Runtime.EnabledChanged(this);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        // Runs to the first yield now; stops when the object is deactivated or destroyed.
        public Coroutine StartCoroutine(IEnumerator routine) { return Runtime.StartCoroutine(this, routine); }
        public void StopAllCoroutines() { Runtime.StopCoroutines(this); }

        public void Invoke(string methodName, float time) { Runtime.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Runtime.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Runtime.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { Runtime.CancelInvoke(this, methodName); }
        public bool IsInvoking() { return Runtime.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return Runtime.IsInvoking(this, methodName); }
    }
}
