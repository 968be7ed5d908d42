// The host's commands, one a line: they deliver a player's input and print the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Player
{
    public class Commands
    {
        readonly TextWriter output;

        public Commands(TextWriter output)
        {
            this.output = output;
        }

        // Runs every line; false once "quit" is read.
        public bool RunAll(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (!Run(line))
                {
                    return false;
                }
            }
            return true;
        }

        public bool Run(string line)
        {
            string[] words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
            {
                return true;
            }
            try
            {
                switch (words[0])
                {
                    case "quit":
                        return false;
                    case "wait":
                        Wait(float.Parse(words[1]));
                        break;
                    case "send":
                        Send(words[1], words[2], words.Skip(3).ToArray());
                        break;
                    case "click":
                        Click(Rest(words, 1));
                        break;
                    case "set":
                        Set(words[1], Rest(words, 2));
                        break;
                    case "key":
                        Runtime.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true), words.Length < 3 || words[2] != "up");
                        break;
                    case "axis":
                        Runtime.SetAxis(words[1], float.Parse(words[2]));
                        break;
                    case "mouse":
                        Mouse(words);
                        break;
                    case "touch":
                        Runtime.MoveTouch(new Vector2(float.Parse(words[1]), float.Parse(words[2])));
                        break;
                    case "press":
                        Press(string.Join(" ", words.Skip(1).Take(words.Length - 2)), words[words.Length - 1] != "up");
                        break;
                    case "show":
                        Show();
                        break;
                    default:
                        output.WriteLine("unknown command: " + words[0]);
                        break;
                }
            }
            catch (Exception e)
            {
                output.WriteLine("error: " + line + ": " + (e.InnerException ?? e).Message);
            }
            return true;
        }

        static string Rest(string[] words, int from)
        {
            return string.Join(" ", words.Skip(from));
        }

        public static void Wait(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / Program.FrameStep));
            for (int i = 0; i < frames; i++)
            {
                Runtime.Step(Program.FrameStep);
            }
        }

        // Calls a public handler of the live component, as a button wired to it would.
        void Send(string component, string method, string[] args)
        {
            Component target = Live(component);
            if (target == null)
            {
                output.WriteLine("no live " + component);
                return;
            }
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            ParameterInfo[] ps = m.GetParameters();
            object[] values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                values[i] = Convert(args[i], ps[i].ParameterType);
            }
            m.Invoke(target, values);
        }

        static object Convert(string arg, Type type)
        {
            if (type == typeof(GameObject))
            {
                return Find(arg);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                return Find(arg).GetComponent(type);
            }
            if (type == typeof(Vector2))
            {
                string[] xy = arg.Split(',');
                return new Vector2(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, arg);
            }
            return System.Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
        }

        static Component Live(string typeName)
        {
            foreach (GameObject root in Runtime.Roots())
            {
                foreach (Component c in root.GetComponentsInChildren<Component>(true))
                {
                    if (c.GetType().Name == typeName)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        // An object by its path from a root ("Canvas/Canvas-main/NewGameBtn"), active or not; a
        // name ending in [n] is the n-th (from 0) of the same-named siblings ("Grid/ItemBtn(Clone)[8]").
        public static GameObject Find(string path)
        {
            string[] parts = path.Split('/');
            foreach (GameObject root in Runtime.Roots())
            {
                Transform t = root.name == parts[0] ? root.transform : null;
                for (int i = 1; i < parts.Length && t != null; i++)
                {
                    string name = parts[i];
                    int n = 0, open = name.LastIndexOf('[');
                    if (open > 0 && name.EndsWith("]"))
                    {
                        n = int.Parse(name.Substring(open + 1, name.Length - open - 2));
                        name = name.Substring(0, open);
                    }
                    t = t.Cast<Transform>().Where(c => c.name == name).ElementAtOrDefault(n);
                }
                if (t != null)
                {
                    return t.gameObject;
                }
            }
            throw new ArgumentException("no object " + path);
        }

        // A tap on the object: its Button or Toggle, else its pointer-click handlers.
        void Click(string path)
        {
            GameObject go = Find(path);
            Button button = go.GetComponent<Button>();
            Toggle toggle = go.GetComponent<Toggle>();
            if (button != null)
            {
                button.Press();
            }
            else if (toggle != null)
            {
                toggle.Press();
            }
            else if (go.activeInHierarchy)
            {
                // Only the enabled click handlers on the named object itself get the tap. Unity's
                // EventSystem instead finds the target by a raycast from the pointer and passes
                // the click up to the nearest parent that has a handler.
                foreach (IPointerClickHandler handler in go.GetComponents<MonoBehaviour>().OfType<IPointerClickHandler>())
                {
                    if (((Behaviour)handler).enabled)
                    {
                        handler.OnPointerClick(new PointerEventData(EventSystem.current));
                    }
                }
            }
        }

        // A finger put down on the object or lifted from it: its pointer-down or pointer-up handlers.
        void Press(string path, bool down)
        {
            GameObject go = Find(path);
            if (!go.activeInHierarchy)
            {
                return;
            }
            // Each enabled pointer-down or pointer-up handler on the named object gets the event,
            // and no other object does. Unity's EventSystem passes a pointer-down up the hierarchy
            // to the nearest handler, and sends the pointer-up to the object that took the down.
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            {
                if (b.enabled && down && b is IPointerDownHandler)
                {
                    ((IPointerDownHandler)b).OnPointerDown(new PointerEventData(EventSystem.current));
                }
                if (b.enabled && !down && b is IPointerUpHandler)
                {
                    ((IPointerUpHandler)b).OnPointerUp(new PointerEventData(EventSystem.current));
                }
            }
        }

        void Set(string path, string value)
        {
            GameObject go = Find(path);
            if (go.GetComponent<Slider>() != null)
            {
                go.GetComponent<Slider>().value = float.Parse(value);
            }
            else if (go.GetComponent<InputField>() != null)
            {
                go.GetComponent<InputField>().text = value;
            }
            else
            {
                go.GetComponent<Toggle>().isOn = bool.Parse(value);
            }
        }

        void Mouse(string[] words)
        {
            Vector2 point = new Vector2(float.Parse(words[1]), float.Parse(words[2]));
            Runtime.SetMousePosition(new Vector3(point.x, point.y, 0));
            if (words.Length > 3)
            {
                Runtime.SetMouseButton(0, words[3] != "up");
                if (words[3] == "click")
                {
                    GUI.Click(point);
                }
            }
        }

        // The screen: the active texts by path, then what OnGUI drew in the last frame.
        public void Show()
        {
            output.WriteLine("== scene " + Runtime.SceneName);
            foreach (GameObject root in Runtime.Roots())
            {
                if (root.activeInHierarchy)
                {
                    ShowTexts(root.transform, root.name);
                }
            }
            foreach (GUIRecord record in GUI.drawn)
            {
                output.WriteLine("gui " + record);
            }
        }

        void ShowTexts(Transform t, string path)
        {
            Text text = t.GetComponent<Text>();
            if (text != null && text.enabled && text.text.Length > 0)
            {
                output.WriteLine(path + ": " + text.text.Replace("\n", "\\n"));
            }
            InputField field = t.GetComponent<InputField>();
            if (field != null)
            {
                output.WriteLine(path + " [input]: " + field.text);
            }
            Toggle toggle = t.GetComponent<Toggle>();
            if (toggle != null && toggle.isOn)
            {
                output.WriteLine(path + " [on]");
            }
            Slider slider = t.GetComponent<Slider>();
            if (slider != null)
            {
                output.WriteLine(path + " [slider]: " + slider.value.ToString(CultureInfo.InvariantCulture));
            }
            foreach (Transform child in t)
            {
                if (child.gameObject.activeSelf)
                {
                    ShowTexts(child, path + "/" + child.name);
                }
            }
        }
    }
}
