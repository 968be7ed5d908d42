// The host's scene-building helpers: they make the objects a scene file would hold, with the
// fields the scripts read set as the scene would set them.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Player
{
    static class Kit
    {
        // The roots of the scene being built, woken together when it is complete.
        public static readonly List<GameObject> Built = new List<GameObject>();

        // A root object, built inactive so that Awake runs with its fields set, as after loading a
        // scene; Scenes.Build activates the roots at the end.
        public static GameObject Root(string name)
        {
            GameObject go = new GameObject(name);
            go.SetActive(false);
            Built.Add(go);
            return go;
        }

        public static GameObject Node(string name, GameObject parent, bool active = true)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            go.SetActive(active);
            return go;
        }

        public static T Add<T>(GameObject parent, string name, bool active = true) where T : Component
        {
            return Node(name, parent, active).AddComponent<T>();
        }

        public static Text Label(GameObject parent, string name, string text = "")
        {
            Text t = Add<Text>(parent, name);
            t.text = text;
            return t;
        }

        public static Button Button(GameObject parent, string name, UnityAction onClick = null, bool active = true)
        {
            Button b = Add<Button>(parent, name, active);
            b.gameObject.AddComponent<Image>();
            if (onClick != null)
            {
                b.onClick.AddPersistentListener((UnityEngine.Object)onClick.Target, onClick.Method.Name);
            }
            return b;
        }

        public static Toggle Toggle(GameObject parent, string name, ToggleGroup group, Action<Toggle> onChanged)
        {
            Toggle t = Add<Toggle>(parent, name);
            t.group = group;
            t.onValueChanged.AddPersistentListener((UnityEngine.Object)onChanged.Target, onChanged.Method.Name, t);
            return t;
        }

        public static Slider Slider(GameObject parent, string name, float min, float max, Action<Slider> onChanged)
        {
            Slider s = Add<Slider>(parent, name);
            s.minValue = min;
            s.maxValue = max;
            s.onValueChanged.AddPersistentListener((UnityEngine.Object)onChanged.Target, onChanged.Method.Name, s);
            return s;
        }

        public static Image Image(GameObject parent, string name, bool active = true)
        {
            return Add<Image>(parent, name, active);
        }

        // A scene-wired handler that is given the control itself, as the scene's event does.
        public static void Wire<T>(UnityEventBase e, Action<T> handler, T control) where T : UnityEngine.Object
        {
            e.AddPersistentListener((UnityEngine.Object)handler.Target, handler.Method.Name, control);
        }

        // A UI object laid out by a RectTransform (grids whose size the scripts read).
        public static GameObject Rect(string name, GameObject parent, Vector2 size)
        {
            GameObject go = Node(name, parent);
            RectTransform rt = go.GetComponent<RectTransform>() ?? go.AddComponent<RectTransform>();
            rt.sizeDelta = size;
            return go;
        }

        public static T Asset<T>(string name) where T : UnityEngine.Object, new()
        {
            T t = new T();
            t.name = name;
            return t;
        }

        public static void Camera()
        {
            GameObject cam = Root("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            cam.AddComponent<AudioListener>();
        }
    }
}
