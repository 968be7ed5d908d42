// Stand-in for UnityEngine.Transform and RectTransform: parent and ordered children (the order
// is the sibling index), local values stored, world values computed through the parent chain.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform m_Parent;

        public Vector3 localPosition { get; set; } = Vector3.zero;
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (!ReferenceEquals(t.m_Parent, null))
                {
                    t = t.m_Parent;
                }
                return t;
            }
        }

        public int childCount { get { return children.Count; } }

        /// <summary>
        /// An index out of range throws List's ArgumentOutOfRangeException here, unlike Unity,
        /// which throws a UnityException ("Transform child out of bounds").
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }

        // Live over the child list, as Unity's enumerator is.
        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < children.Count; i++)
            {
                yield return children[i];
            }
        }

        public Vector3 position
        {
            get { return ReferenceEquals(m_Parent, null) ? localPosition : m_Parent.TransformPoint(localPosition); }
            set { localPosition = ReferenceEquals(m_Parent, null) ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return ReferenceEquals(m_Parent, null) ? localRotation : m_Parent.rotation * localRotation; }
            set { localRotation = ReferenceEquals(m_Parent, null) ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        // The product of the scales up the chain (rotation ignored).
        Vector3 LossyScale()
        {
            Vector3 s = localScale;
            for (Transform p = m_Parent; !ReferenceEquals(p, null); p = p.m_Parent)
            {
                s = new Vector3(s.x * p.localScale.x, s.y * p.localScale.y, s.z * p.localScale.z);
            }
            return s;
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 s = localScale;
            Vector3 v = localRotation * new Vector3(p.x * s.x, p.y * s.y, p.z * s.z) + localPosition;
            return ReferenceEquals(m_Parent, null) ? v : m_Parent.TransformPoint(v);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = ReferenceEquals(m_Parent, null) ? p : m_Parent.InverseTransformPoint(p);
            v = Quaternion.Inverse(localRotation) * (v - localPosition);
            Vector3 s = localScale;
            return new Vector3(v.x / s.x, v.y / s.y, v.z / s.z);
        }

        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }

        // Moves in local axes.
        public void Translate(Vector3 translation) { position += TransformDirection(translation); }

        public void SetParent(Transform p) { SetParent(p, true); }

        // Appends to the new parent's children; keeps the world values when worldPositionStays.
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_Parent))
            {
                return;
            }
            GameObject go = gameObject;
            bool was = go.activeInHierarchy;
            Vector3 wp = position;
            Quaternion wr = rotation;
            Vector3 ws = LossyScale();
            Detach();
            m_Parent = p;
            if (!ReferenceEquals(p, null))
            {
                p.children.Add(this);
            }
            else if (!go.isAsset)
            {
                Runtime.roots.Add(go);
            }
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                Vector3 ps = ReferenceEquals(p, null) ? Vector3.one : p.LossyScale();
                localScale = new Vector3(ws.x / ps.x, ws.y / ps.y, ws.z / ps.z);
            }
            Runtime.ActiveChanged(go, was);
        }

        // Out of the parent's child list (or the scene roots).
        internal void Detach()
        {
            if (!ReferenceEquals(m_Parent, null))
            {
                m_Parent.children.Remove(this);
            }
            else
            {
                Runtime.roots.Remove(gameObject);
            }
            m_Parent = null;
        }

        // Attaches a child without moving it or sending messages (building clones).
        internal void AddChildRaw(Transform child)
        {
            child.m_Parent = this;
            children.Add(child);
        }

        List<Transform> Siblings()
        {
            return ReferenceEquals(m_Parent, null) ? Runtime.RootTransforms() : m_Parent.children;
        }

        public int GetSiblingIndex() { return Siblings().IndexOf(this); }

        public void SetSiblingIndex(int index)
        {
            if (ReferenceEquals(m_Parent, null))
            {
                List<GameObject> roots = Runtime.roots;
                roots.Remove(gameObject);
                roots.Insert(System.Math.Max(0, System.Math.Min(index, roots.Count)), gameObject);
                return;
            }
            List<Transform> list = m_Parent.children;
            list.Remove(this);
            list.Insert(System.Math.Max(0, System.Math.Min(index, list.Count)), this);
        }

        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        // Direct children by name, step by step along "a/b"; inactive ones are found too.
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                {
                    if (c.gameObject.name == part)
                    {
                        next = c;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                t = next;
            }
            return t;
        }

        public void DetachChildren()
        {
            foreach (Transform c in children.ToArray())
            {
                c.SetParent(null, true);
            }
        }

        // AddComponent<RectTransform>() on an object: the new transform takes the old one's place.
        internal static Transform Replace(GameObject go, System.Type type)
        {
            Transform old = go.transform;
            // Unlike Unity, where RectTransform's anchoredPosition is derived from the anchors and
            // the local position, this stub stores anchoredPosition and sizeDelta as plain values,
            // so setting them moves nothing and localPosition never changes them.
            Transform t = (Transform)System.Activator.CreateInstance(type, true);
            t.gameObject = go;
            t.localPosition = old.localPosition;
            t.localRotation = old.localRotation;
            t.localScale = old.localScale;
            t.m_Parent = old.m_Parent;
            if (!ReferenceEquals(old.m_Parent, null))
            {
                old.m_Parent.children[old.m_Parent.children.IndexOf(old)] = t;
            }
            foreach (Transform c in old.children)
            {
                c.m_Parent = t;
                t.children.Add(c);
            }
            old.children.Clear();
            old.destroyed = true;
            go.components[0] = t;
            go.transform = t;
            return t;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
        public Vector2 anchoredPosition { get; set; }
    }
}
