// Stand-in for UnityEngine.Object: names, instance ids, Unity null (a destroyed object == null),
// Destroy / DestroyImmediate / DontDestroyOnLoad / Instantiate. The work is done by Runtime.
namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        int instanceId = ++nextId;
        string objName;
        internal bool destroyed;

        // A component's name is its GameObject's name, as in Unity.
        public string name
        {
            get
            {
                Component c = this as Component;
                return c != null && !ReferenceEquals(c.gameObject, null) ? c.gameObject.name : objName;
            }
            set
            {
                Component c = this as Component;
                if (c != null && !ReferenceEquals(c.gameObject, null))
                {
                    c.gameObject.name = value;
                }
                else
                {
                    objName = value;
                }
            }
        }

        public int GetInstanceID() { return instanceId; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a);
            bool bn = IsNull(b);
            if (an || bn)
            {
                return an && bn;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other)
        {
            if (ReferenceEquals(other, null))
            {
                return destroyed;
            }
            Object o = other as Object;
            return !ReferenceEquals(o, null) && this == o;
        }

        public override int GetHashCode() { return instanceId; }

        // Deferred to the end of the frame; with t, after t seconds.
        public static void Destroy(Object obj) { Runtime.Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { Runtime.Destroy(obj, t); }
        public static void DestroyImmediate(Object obj) { Runtime.DestroyNow(obj); }

        // Keeps the object's root (a component's root object) through scene loads.
        public static void DontDestroyOnLoad(Object target) { Runtime.KeepOnLoad(target); }

        public static Object Instantiate(Object original) { return Runtime.Instantiate(original, false, Vector3.zero, Quaternion.identity); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Runtime.Instantiate(original, false, Vector3.zero, Quaternion.identity); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Runtime.Instantiate(original, true, position, rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Runtime.Instantiate(original, true, position, rotation);
        }

        // A copy of a plain asset (not a GameObject or Component).
        internal Object CloneAsset()
        {
            Object copy = (Object)MemberwiseClone();
            copy.instanceId = ++nextId;
            return copy;
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }
}
