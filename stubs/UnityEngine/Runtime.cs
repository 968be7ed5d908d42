// Stand-in for Unity's player loop: the frame step, messages by name, activation, deferred
// destruction, cloning, coroutines, invokes and scene loads. The host (stubs/Player) drives it:
//
//   Runtime.SceneBuilder    Func<string, bool>: builds the named scene's objects (false: unknown).
//                           Awake/OnEnable of what it builds run after it returns, as in a scene load.
//   Runtime.PrefabProvider  Func<string, GameObject>: the prefab for a Resources path, or null.
//   Runtime.MakePrefab(go)  makes a root GameObject a prefab: out of the scene, never updated,
//                           no messages; Instantiate gives live clones. Call it before adding
//                           components; put children under it (SetParent) before adding theirs.
//   Runtime.LoadScene(name) loads a scene at once (the first one); later loads go through
//                           Application.LoadLevel / LoadLevelAsync at the end of a frame.
//   Runtime.Step(dt)        one frame of dt seconds: Start, FixedUpdate, Physics.Step, PhysicsStep, invokes,
//                           Update, coroutines, LateUpdate, OnGUI, end-of-frame coroutines,
//                           destroys, scene load; *Down input is cleared after it.
//   Runtime.PhysicsStep     event run after the FixedUpdate pass (Time.deltaTime is the step).
//   Runtime.Roots()         the live scene roots in order. Runtime.SceneName: the scene last loaded.
//   Runtime.SetKey / SetMouseButton / SetButton / SetAxis / SetMousePosition / MoveTouch: input.
// Trigger and collision messages: go.SendMessage("OnTriggerEnter", other, DontRequireReceiver).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public static class Runtime
    {
        public static Func<string, bool> SceneBuilder;
        public static Func<string, GameObject> PrefabProvider;
        public static event Action PhysicsStep;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<KeyValuePair<Object, float>> timedDestroys = new List<KeyValuePair<Object, float>>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeCall> invokes = new List<InvokeCall>();
        internal static readonly List<AsyncOperation> asyncLoads = new List<AsyncOperation>();
        internal static string pendingScene;
        static bool loading;

        sealed class InvokeCall
        {
            public MonoBehaviour owner;
            public string name;
            public float time;
            public float repeat;
        }

        public static IReadOnlyList<GameObject> Roots() { return roots.AsReadOnly(); }

        // The scene last loaded.
        public static string SceneName { get; private set; }

        public static GameObject MakePrefab(GameObject go)
        {
            bool was = go.activeInHierarchy;
            go.transform.Detach();
            go.isAsset = true;
            ActiveChanged(go, was);
            return go;
        }

        // Destroys every root not kept by DontDestroyOnLoad, then builds the scene.
        public static void LoadScene(string name)
        {
            // Every root not kept is destroyed before the builder runs, so a name the builder
            // doesn't know still empties the scene; Unity checks the scene first and keeps the
            // current one when a load fails.
            foreach (GameObject g in roots.ToArray())
            {
                if (!g.keepOnLoad)
                {
                    DestroyNow(g);
                }
            }
            SceneName = name;
            loading = true;
            bool ok;
            try
            {
                ok = SceneBuilder != null && SceneBuilder(name);
            }
            finally
            {
                loading = false;
            }
            if (!ok)
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded");
            }
            foreach (GameObject g in roots.ToArray())
            {
                if (g.activeInHierarchy)
                {
                    Activate(g);
                }
            }
        }

        public static void Step(float dt)
        {
            Time.frameCount++;
            Time.m_Time += dt;
            // realtimeSinceStartup moves by dt like the game clock, not by wall time as in Unity,
            // so it depends only on the steps the host gives.
            Time.realtimeSinceStartup += dt;
            Time.deltaTime = dt;
            foreach (AsyncOperation op in asyncLoads)
            {
                // Async loads gain a fixed 0.3 a frame up to 0.9, whatever the scene's size,
                // unlike Unity's measured progress: from 0 they read 0.3, 0.6, then 0.9, and with
                // allowSceneActivation set the scene loads in that third frame's EndOfFrame.
                op.progress = Math.Min(0.9f, op.progress + 0.3f);
            }
            RunStarts();
            // FixedUpdate and Physics.Step run once per Step with the whole dt, unlike Unity,
            // which runs them zero or more times a frame at Time.fixedDeltaTime; Time.deltaTime
            // seen in FixedUpdate is therefore dt, not the fixed step.
            Broadcast("FixedUpdate");
            Physics.Step(dt);
            if (PhysicsStep != null)
            {
                PhysicsStep();
            }
            RunStarts();
            RunInvokes();
            Broadcast("Update");
            RunCoroutines(false);
            Broadcast("LateUpdate");
            GUI.BeginFrame();
            // OnGUI is sent once per frame, where Unity calls it several times a frame, once per
            // GUI event such as layout and repaint.
            Broadcast("OnGUI");
            RunCoroutines(true);
            EndOfFrame();
            Input.EndFrame();
        }

        // ---- input (the host's setters) ----

        public static void SetKey(KeyCode key, bool down) { Input.Set(Input.keys, Input.keysDown, key, down); }
        public static void SetMouseButton(int button, bool down) { Input.Set(Input.mouse, Input.mouseDown, button, down); }
        public static void SetButton(string name, bool down) { Input.Set(Input.buttons, Input.buttonsDown, name, down); }
        public static void SetAxis(string name, float value) { Input.axes[name] = value; }
        public static void SetMousePosition(Vector3 position) { Input.mousePosition = position; }
        public static void MoveTouch(Vector2 position) { Input.touches.Add(new Touch { position = position, phase = TouchPhase.Moved }); }

        // ---- objects ----

        internal static List<Transform> RootTransforms() { return roots.ConvertAll(g => g.transform); }

        internal static List<GameObject> AllObjects(bool activeOnly)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject g in roots)
            {
                AddTree(g, list, activeOnly);
            }
            return list;
        }

        static void AddTree(GameObject g, List<GameObject> list, bool activeOnly)
        {
            if (activeOnly && !g.m_Active)
            {
                return;
            }
            list.Add(g);
            foreach (Transform c in g.transform.children)
            {
                AddTree(c.gameObject, list, activeOnly);
            }
        }

        static List<Component> LiveComponents()
        {
            List<Component> list = new List<Component>();
            foreach (GameObject g in AllObjects(true))
            {
                list.AddRange(g.components);
            }
            return list;
        }

        internal static void RemoveRef<T>(List<T> list, T item) where T : class
        {
            int i = list.FindIndex(x => ReferenceEquals(x, item));
            if (i >= 0)
            {
                list.RemoveAt(i);
            }
        }

        // ---- messages ----

        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        // A method by name with argc parameters, any access, declared on the type or a base.
        static MethodInfo Method(Type type, string name, int argc)
        {
            string key = type.AssemblyQualifiedName + ":" + name + ":" + argc;
            MethodInfo found;
            if (methods.TryGetValue(key, out found))
            {
                return found;
            }
            for (Type t = type; found == null && t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == argc)
                    {
                        found = m;
                        break;
                    }
                }
            }
            methods[key] = found;
            return found;
        }

        // SendMessage: the method by name with one parameter (given the value) or none.
        internal static bool Call(Component c, string name, object arg)
        {
            Type t = c.GetType();
            MethodInfo m = arg != null ? Method(t, name, 1) ?? Method(t, name, 0) : Method(t, name, 0) ?? Method(t, name, 1);
            return Run(c, m, arg);
        }

        // A message without parameters (Awake, Update, an Invoke...). False if there is none.
        static bool Message(Component c, string name)
        {
            return Run(c, Method(c.GetType(), name, 0), null);
        }

        // An IEnumerator result runs as a coroutine; an exception is logged and the frame goes
        // on, as in Unity.
        static bool Run(Component c, MethodInfo m, object arg)
        {
            if (m == null)
            {
                return false;
            }
            try
            {
                object r = m.Invoke(c, m.GetParameters().Length == 1 ? new[] { arg } : null);
                IEnumerator e = r as IEnumerator;
                MonoBehaviour mb = c as MonoBehaviour;
                if (e != null && mb != null)
                {
                    StartCoroutine(mb, e);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.ToString());
            }
            catch (ArgumentException e)
            {
                Debug.LogError(e.ToString());
            }
            return true;
        }

        static bool IsEnabled(Component c)
        {
            Behaviour b = c as Behaviour;
            return b == null || b.m_Enabled;
        }

        static void Broadcast(string message)
        {
            foreach (Component c in LiveComponents())
            {
                if (c.started && !c.destroyed && IsEnabled(c) && c.gameObject.activeInHierarchy)
                {
                    Message(c, message);
                }
            }
        }

        // Components added by another's Start get theirs in the same pass, before the frame goes on.
        static void RunStarts()
        {
            bool started = true;
            while (started)
            {
                started = false;
                foreach (Component c in LiveComponents())
                {
                    if (!c.started && c.awoken && !c.destroyed && IsEnabled(c) && c.gameObject.activeInHierarchy)
                    {
                        c.started = true;
                        started = true;
                        Message(c, "Start");
                    }
                }
            }
        }

        // A new component on an active object: Awake, then OnEnable.
        internal static void Wake(Component c)
        {
            if (loading || !c.gameObject.activeInHierarchy)
            {
                return;
            }
            c.awoken = true;
            Message(c, "Awake");
            if (IsEnabled(c) && !c.enableSent && !c.destroyed && c.gameObject.activeInHierarchy)
            {
                c.enableSent = true;
                Message(c, "OnEnable");
            }
        }

        // Awake (first time) and OnEnable for an object that became active, and its active children.
        static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!go.activeInHierarchy)
                {
                    return;
                }
                if (c.destroyed)
                {
                    continue;
                }
                if (!c.awoken)
                {
                    c.awoken = true;
                    Message(c, "Awake");
                }
                if (IsEnabled(c) && !c.enableSent && !c.destroyed && go.activeInHierarchy)
                {
                    c.enableSent = true;
                    Message(c, "OnEnable");
                }
            }
            foreach (Transform t in go.transform.children.ToArray())
            {
                if (t.gameObject.m_Active && go.activeInHierarchy)
                {
                    Activate(t.gameObject);
                }
            }
        }

        // OnDisable for an object that became inactive, and its children; its coroutines stop.
        static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c.enableSent)
                {
                    c.enableSent = false;
                    Message(c, "OnDisable");
                }
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (ReferenceEquals(co.owner.gameObject, go))
                {
                    Finish(co);
                }
            }
            foreach (Transform t in go.transform.children.ToArray())
            {
                if (t.gameObject.m_Active)
                {
                    Deactivate(t.gameObject);
                }
            }
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (now && !was && !loading)
            {
                Activate(go);
            }
            else if (was && !now)
            {
                Deactivate(go);
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (ReferenceEquals(b.gameObject, null) || !b.awoken || !b.gameObject.activeInHierarchy)
            {
                return;
            }
            if (b.m_Enabled && !b.enableSent)
            {
                b.enableSent = true;
                Message(b, "OnEnable");
            }
            else if (!b.m_Enabled && b.enableSent)
            {
                b.enableSent = false;
                Message(b, "OnDisable");
            }
        }

        // ---- destruction ----

        internal static void Destroy(Object o, float t)
        {
            if (o == null)
            {
                return;
            }
            if (t > 0f)
            {
                timedDestroys.Add(new KeyValuePair<Object, float>(o, Time.time + t));
            }
            else if (!destroyQueue.Exists(x => ReferenceEquals(x, o)))
            {
                destroyQueue.Add(o);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o == null)
            {
                return;
            }
            GameObject go = o as GameObject;
            if (go != null)
            {
                if (go.activeInHierarchy)
                {
                    Deactivate(go);
                }
                DestroyTree(go);
                go.transform.Detach();
                return;
            }
            Component c = o as Component;
            if (c == null)
            {
                o.destroyed = true;
                return;
            }
            if (c is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
                return;
            }
            if (c.enableSent)
            {
                c.enableSent = false;
                Message(c, "OnDisable");
            }
            if (c.awoken)
            {
                Message(c, "OnDestroy");
            }
            c.destroyed = true;
            RemoveRef(c.gameObject.components, c);
            Forget(c);
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c.awoken)
                {
                    Message(c, "OnDestroy");
                }
                c.destroyed = true;
                Forget(c);
            }
            foreach (Transform t in go.transform.children.ToArray())
            {
                DestroyTree(t.gameObject);
            }
            go.destroyed = true;
        }

        static void Forget(Component c)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (ReferenceEquals(co.owner, c))
                {
                    Finish(co);
                }
            }
            invokes.RemoveAll(i => ReferenceEquals(i.owner, c));
        }

        internal static void KeepOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            Component c = target as Component;
            if (ReferenceEquals(go, null) && !ReferenceEquals(c, null))
            {
                go = c.gameObject;
            }
            if (!ReferenceEquals(go, null))
            {
                go.transform.root.gameObject.keepOnLoad = true;
            }
        }

        static void EndOfFrame()
        {
            for (int i = 0; i < timedDestroys.Count; i++)
            {
                if (Time.time >= timedDestroys[i].Value)
                {
                    Destroy(timedDestroys[i].Key, 0f);
                    timedDestroys.RemoveAt(i--);
                }
            }
            while (destroyQueue.Count > 0)
            {
                Object o = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                DestroyNow(o);
            }
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadScene(name);
            }
            AsyncOperation ready = asyncLoads.Find(op => op.progress >= 0.9f && op.allowSceneActivation);
            if (ready != null)
            {
                asyncLoads.Remove(ready);
                LoadScene(ready.sceneName);
                ready.progress = 1f;
                ready.isDone = true;
            }
        }

        // ---- cloning ----

        static readonly object Skip = new object();

        // Clones the hierarchy (root named "<name>(Clone)"), copies the components' serialized
        // fields with references inside the hierarchy pointed at the clones, then Awake/OnEnable.
        internal static Object Instantiate(Object original, bool place, Vector3 position, Quaternion rotation)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject src = original as GameObject;
            Component srcComp = original as Component;
            if (src == null && srcComp != null)
            {
                src = srcComp.gameObject;
            }
            if (src == null)
            {
                Object copy = original.CloneAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = CloneTree(src, map);
            root.name = src.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> p in map)
            {
                if (p.Key is Component)
                {
                    CopyFields(p.Key, p.Value, map);
                }
            }
            root.transform.localPosition = place ? position : src.transform.position;
            root.transform.localRotation = place ? rotation : src.transform.rotation;
            root.isAsset = false;
            roots.Add(root);
            if (!loading && root.activeInHierarchy)
            {
                Activate(root);
            }
            return srcComp != null ? map[srcComp] : root;
        }

        static GameObject CloneTree(GameObject s, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(s.name, true);
            g.tag = s.tag;
            g.layer = s.layer;
            g.m_Active = s.m_Active;
            if (s.transform.GetType() != typeof(Transform))
            {
                Transform.Replace(g, s.transform.GetType());
            }
            Transform st = s.transform;
            Transform gt = g.transform;
            gt.localPosition = st.localPosition;
            gt.localRotation = st.localRotation;
            gt.localScale = st.localScale;
            map[s] = g;
            map[st] = gt;
            foreach (Component c in s.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.gameObject = g;
                Behaviour b = c as Behaviour;
                if (b != null)
                {
                    ((Behaviour)n).m_Enabled = b.m_Enabled;
                }
                g.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in st.children)
            {
                GameObject cg = CloneTree(child.gameObject, map);
                cg.isAsset = false;
                gt.AddChildRaw(cg.transform);
            }
            return g;
        }

        static bool IsSystemType(Type t)
        {
            return t.Assembly == typeof(object).Assembly || t.Assembly.GetName().Name.StartsWith("System");
        }

        // Unity's serialized fields: public ones of the game's types (not [NonSerialized] nor
        // readonly); of the engine's own types every instance field, so their state comes along.
        static void CopyFields(object s, object d, Dictionary<Object, Object> map, int depth = 0)
        {
            for (Type t = s.GetType(); t != null && t != typeof(object) && t != typeof(Transform) && t != typeof(MonoBehaviour)
                && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Non-public fields of the game's types are skipped even when marked
                    // [SerializeField], which Unity does copy, so a clone's private serialized
                    // fields keep what its constructor and field initializers gave them.
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly || (!engine && !f.IsPublic))
                    {
                        continue;
                    }
                    object v = CopyValue(f.GetValue(s), map, engine, depth);
                    if (!ReferenceEquals(v, Skip))
                    {
                        f.SetValue(d, v);
                    }
                }
            }
        }

        // Objects inside the clone map to their clones; arrays, lists and [Serializable] classes
        // are copied; UnityEvents keep their persistent calls. Other classes are not serialized
        // (Skip: the clone keeps its own), except in engine types, where they are shared.
        static object CopyValue(object v, Dictionary<Object, Object> map, bool engine, int depth)
        {
            if (v == null)
            {
                return null;
            }
            Object o = v as Object;
            Object mapped;
            if (!ReferenceEquals(o, null))
            {
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Type t = v.GetType();
            if (t.IsValueType || v is string)
            {
                return v;
            }
            UnityEventBase ev = v as UnityEventBase;
            if (ev != null)
            {
                return ev.CloneFor(x => !ReferenceEquals(x, null) && map.TryGetValue(x, out mapped) ? mapped : x);
            }
            if (v is Delegate || depth > 8)
            {
                return engine ? v : Skip;
            }
            Array a = v as Array;
            if (a != null && a.Rank == 1)
            {
                Array n = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                {
                    object e = CopyValue(a.GetValue(i), map, engine, depth + 1);
                    n.SetValue(ReferenceEquals(e, Skip) ? a.GetValue(i) : e, i);
                }
                return n;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList n = (IList)Activator.CreateInstance(t);
                foreach (object x in (IList)v)
                {
                    object e = CopyValue(x, map, engine, depth + 1);
                    n.Add(ReferenceEquals(e, Skip) ? x : e);
                }
                return n;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && !IsSystemType(t))
            {
                object n = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(t, true)
                    : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
                CopyFields(v, n, map, depth + 1);
                return n;
            }
            return engine ? v : Skip;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                return null;
            }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine();
            co.owner = owner;
            co.routine = routine;
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        // Runs the routine to its next yield and notes what it waits for.
        static void Advance(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
                // A WWW has read its local file at once, so waiting on it takes no frame.
                while (more && co.routine.Current is WWW)
                {
                    more = co.routine.MoveNext();
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                more = false;
            }
            if (co.done)
            {
                return;
            }
            if (!more)
            {
                Finish(co);
                // A coroutine waiting on this one goes on now.
                foreach (Coroutine waiter in coroutines.ToArray())
                {
                    if (ReferenceEquals(waiter.wait, co) && !waiter.done)
                    {
                        Advance(waiter);
                    }
                }
                return;
            }
            object y = co.routine.Current;
            IEnumerator nested = y as IEnumerator;
            if (nested != null)
            {
                y = StartCoroutine(co.owner, nested);
            }
            co.wait = y;
            co.frame = Time.frameCount;
            WaitForSeconds w = y as WaitForSeconds;
            if (w != null)
            {
                co.until = Time.time + w.m_Seconds;
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (ReferenceEquals(co.owner, owner))
                {
                    Finish(co);
                }
            }
        }

        static void Finish(Coroutine co)
        {
            co.done = true;
            RemoveRef(coroutines, co);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            object y = co.wait;
            if (y is WaitForEndOfFrame)
            {
                return endOfFrame;
            }
            if (endOfFrame)
            {
                return false;
            }
            if (y is WaitForSeconds)
            {
                return Time.time >= co.until;
            }
            Coroutine c = y as Coroutine;
            if (c != null)
            {
                return c.done;
            }
            AsyncOperation op = y as AsyncOperation;
            if (op != null)
            {
                return op.isDone;
            }
            return co.frame < Time.frameCount;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done)
                {
                    continue;
                }
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy)
                {
                    Finish(co);
                    continue;
                }
                if (Ready(co, endOfFrame))
                {
                    Advance(co);
                }
            }
        }

        // ---- invokes ----

        internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
        {
            invokes.Add(new InvokeCall { owner = owner, name = name, time = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string name)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (name == null || i.name == name));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string name)
        {
            return invokes.Exists(i => ReferenceEquals(i.owner, owner) && (name == null || i.name == name));
        }

        // Due invokes run before Update; a repeating one is due again repeatRate later.
        static void RunInvokes()
        {
            foreach (InvokeCall i in invokes.ToArray())
            {
                if (!invokes.Contains(i) || Time.time < i.time)
                {
                    continue;
                }
                if (i.repeat > 0f)
                {
                    i.time += i.repeat;
                }
                else
                {
                    invokes.Remove(i);
                }
                if (!Message(i.owner, i.name))
                {
                    Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.name + " couldn't be called.");
                }
            }
        }
    }
}
