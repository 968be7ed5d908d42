// Stand-in for UnityEngine.GameObject: components, activation, tags, finding objects, SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool m_Active = true;
        // A prefab/asset root (see Runtime.MakePrefab) or a clone still being built: not in the scene.
        internal bool isAsset;
        internal bool keepOnLoad;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            Transform t = new Transform();
            t.gameObject = this;
            transform = t;
            this.components.Add(t);
            if (!asset)
            {
                Runtime.roots.Add(this);
            }
        }

        public Transform transform { get; internal set; }
        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any string is accepted as a tag here, while Unity throws a UnityException when the tag
        /// is not defined in the Tag Manager.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any int is stored, while Unity rejects a layer outside 0 to 31 with an error.
        /// </summary>
        public int layer { get; set; }

        /// <summary>
        /// A plain string comparison, so an undefined tag just gives false here, where Unity
        /// reports an error for a tag it does not know.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        public bool activeSelf { get { return m_Active; } }

        // Active itself and up its parents, and part of the scene (not a prefab).
        public bool activeInHierarchy
        {
            get
            {
                Transform p = transform.parent;
                return m_Active && !destroyed && (ReferenceEquals(p, null) ? !isAsset : p.gameObject.activeInHierarchy);
            }
        }

        // Sends OnEnable / OnDisable (and Awake on first activation) down the hierarchy.
        public void SetActive(bool value)
        {
            if (m_Active == value)
            {
                return;
            }
            bool was = activeInHierarchy;
            m_Active = value;
            Runtime.ActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        // RequireComponent types are added first; Awake and OnEnable run now on an active object.
        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                return transform.GetType() == componentType ? transform : Transform.Replace(this, componentType);
            }
            foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (FindComponent(r.m_Type0) == null)
                {
                    AddComponent(r.m_Type0);
                }
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            components.Add(c);
            Runtime.Wake(c);
            return c;
        }

        public Component GetComponent(Type type) { return FindComponent(type); }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T t)
                {
                    found.Add(t);
                }
            }
            return found.ToArray();
        }

        Component FindComponent(Type t)
        {
            foreach (Component c in components)
            {
                if (t.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return default(T);
        }

        // True when this object and its parents are active themselves (prefabs are searched too).
        static bool ActiveChain(GameObject g)
        {
            for (Transform t = g.transform; !ReferenceEquals(t, null); t = t.parent)
            {
                if (!t.gameObject.m_Active)
                {
                    return false;
                }
            }
            return true;
        }

        static void Collect<T>(GameObject g, List<T> found, bool first, bool includeInactive)
        {
            foreach (Component c in g.components)
            {
                if (c is T t)
                {
                    found.Add(t);
                    if (first)
                    {
                        return;
                    }
                }
            }
            foreach (Transform child in g.transform.children)
            {
                if (first && found.Count > 0)
                {
                    return;
                }
                if (includeInactive || child.gameObject.m_Active)
                {
                    Collect(child.gameObject, found, first, includeInactive);
                }
            }
        }

        // Active objects only, this one first, then its children depth first.
        public T GetComponentInChildren<T>()
        {
            List<T> found = new List<T>();
            if (ActiveChain(this))
            {
                Collect(this, found, true, false);
            }
            return found.Count > 0 ? found[0] : default(T);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] found = GetComponentsInChildren<T>(includeInactive);
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            if (includeInactive || ActiveChain(this))
            {
                Collect(this, found, false, includeInactive);
            }
            return found.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            if (!ActiveChain(this))
            {
                return default(T);
            }
            for (Transform p = transform; !ReferenceEquals(p, null); p = p.parent)
            {
                T c = p.gameObject.GetComponent<T>();
                if (c != null)
                {
                    return c;
                }
            }
            return default(T);
        }

        // Calls the method by name (any access) on every component, enabled or not; inactive
        // objects get nothing. A method with one parameter gets value.
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
            {
                foreach (Component c in components.ToArray())
                {
                    received |= Runtime.Call(c, methodName, value);
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        // By name among active objects; a name with '/' is a path ("/a/b" starts at a root).
        public static GameObject Find(string name)
        {
            bool fromRoot = name.StartsWith("/");
            string[] parts = (fromRoot ? name.Substring(1) : name).Split(new[] { '/' }, 2);
            foreach (GameObject g in Runtime.AllObjects(true))
            {
                if (g.name != parts[0] || (fromRoot && !ReferenceEquals(g.transform.parent, null)))
                {
                    continue;
                }
                Transform t = parts.Length > 1 ? g.transform.Find(parts[1]) : g.transform;
                if (t != null && t.gameObject.activeInHierarchy)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        /// <summary>
        /// A tag that no object carries gives null here, even when the tag is undefined, unlike
        /// Unity, which throws a UnityException for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject g in Runtime.AllObjects(true))
            {
                if (g.tag == tag)
                {
                    return g;
                }
            }
            return null;
        }
    }
}
