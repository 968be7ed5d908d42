// Stand-in for UnityEngine.GUI (immediate-mode): records what OnGUI drew this frame; Button answers a host click.
using System.Collections.Generic;

namespace UnityEngine
{
    // One thing drawn by OnGUI: a texture or a button, at a rect in GUI pixels (origin top-left).
    public class GUIRecord
    {
        public string kind;
        public Rect rect;
        public Texture texture;
        public string text;

        public override string ToString()
        {
            return kind + " " + rect + " " + (texture != null ? texture.name : text);
        }
    }

    public static class GUI
    {
        // What the current OnGUI pass drew, in order.
        public static readonly List<GUIRecord> drawn = new List<GUIRecord>();
        static Vector2? pendingClick;
        static Vector2? click;

        // The host: a mouse click at a screen point (pixels from the bottom-left, like Input.mousePosition),
        // seen by the buttons of the next OnGUI pass.
        public static void Click(Vector2 screenPoint) { pendingClick = screenPoint; }

        // The frame loop: call before each frame's OnGUI pass.
        public static void BeginFrame()
        {
            drawn.Clear();
            click = pendingClick;
            pendingClick = null;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            drawn.Add(new GUIRecord { kind = "texture", rect = position, texture = image });
        }

        public static bool Button(Rect position, string text)
        {
            drawn.Add(new GUIRecord { kind = "button", rect = position, text = text });
            return click.HasValue && position.Contains(new Vector2(click.Value.x, Screen.height - click.Value.y));
        }
    }
}
