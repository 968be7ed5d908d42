// Stand-in for UnityEngine.Events: UnityEvent, UnityEvent<T0>, the UnityAction delegate, persistent (scene-wired) calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    // A listener wired in a scene or prefab: a method by name on a target, with a fixed argument
    // or, when dynamic, the event's own argument. Instantiate copies these and points targets and
    // Object arguments at the clones (CloneFor); runtime listeners are not copied, as in Unity.
    public class PersistentCall
    {
        public Object target;
        public string methodName;
        public object argument;
        public bool dynamic;

        internal void Invoke(object[] eventArgs)
        {
            if (target == null)
            {
                return;
            }
            object[] args = dynamic ? eventArgs : argument != null ? new object[] { argument } : new object[0];
            MethodInfo m = null;
            for (Type t = target.GetType(); t != null && m == null; t = t.BaseType)
            {
                foreach (MethodInfo c in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (c.Name == methodName && c.GetParameters().Length == args.Length)
                    {
                        m = c;
                        break;
                    }
                }
            }
            if (m == null)
            {
                throw new MissingMethodException(target.GetType().Name, methodName);
            }
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        readonly List<PersistentCall> persistent = new List<PersistentCall>();

        // Wires a scene/prefab listener: target.methodName(argument), or target.methodName(eventArg) when dynamic.
        public void AddPersistentListener(Object target, string methodName, object argument = null, bool dynamic = false)
        {
            persistent.Add(new PersistentCall { target = target, methodName = methodName, argument = argument, dynamic = dynamic });
        }

        // A copy for a clone: the persistent calls with Objects mapped by remap; no runtime listeners.
        public UnityEventBase CloneFor(Func<Object, Object> remap)
        {
            UnityEventBase copy = (UnityEventBase)Activator.CreateInstance(GetType());
            foreach (PersistentCall p in persistent)
            {
                Object argObj = p.argument as Object;
                copy.persistent.Add(new PersistentCall
                {
                    target = remap(p.target),
                    methodName = p.methodName,
                    argument = argObj != null ? remap(argObj) : p.argument,
                    dynamic = p.dynamic
                });
            }
            return copy;
        }

        protected void InvokePersistent(object[] args)
        {
            foreach (PersistentCall p in persistent.ToArray())
            {
                p.Invoke(args);
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call) { calls.Add(call); }
        // Removes the runtime listeners only, as in Unity.
        public void RemoveAllListeners() { calls.Clear(); }

        // Runs the persistent calls, then the runtime listeners present when the call starts.
        public void Invoke()
        {
            InvokePersistent(new object[0]);
            foreach (UnityAction c in calls.ToArray())
            {
                c();
            }
        }
    }

    // Only persistent (scene-wired) listeners: the scripts add none at run time.
    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void Invoke(T0 arg0) { InvokePersistent(new object[] { arg0 }); }
    }
}
