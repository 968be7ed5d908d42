// Stand-in for UnityEngine animation: Animation with named AnimationStates timed by Time.time, AnimationClip
// (length, events: sent to the Animation's object as its state passes their times), and Animator.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An AnimationState keeps time lazily: each read or change first adds the Time.time passed
    /// since its last sync, times its speed, while it is enabled. Animation.Update then sends the
    /// clip events passed since the previous frame.
    /// </summary>
    public enum WrapMode
    {
        Default = 0,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8
    }

    public class AnimationEvent
    {
        public string functionName;
        public float time;
    }

    public class AnimationClip : Object
    {
        public float length;
        public WrapMode wrapMode;
        internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

        public void AddEvent(AnimationEvent evt) { events.Add(evt); }
    }

    [Serializable]
    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public WrapMode wrapMode;
        bool m_Enabled;
        float m_Speed = 1f;
        float m_Time;
        float m_Stamp;
        float m_Last;

        void Sync()
        {
            if (m_Enabled)
            {
                m_Time += (Time.time - m_Stamp) * m_Speed;
            }
            m_Stamp = Time.time;
        }

        public float length { get { return clip != null ? clip.length : 0f; } }
        public float speed { get { return m_Speed; } set { Sync(); m_Speed = value; } }
        public float time { get { Sync(); return m_Time; } set { Sync(); m_Time = value; m_Last = value; } }
        public bool enabled { get { return m_Enabled; } set { Sync(); m_Enabled = value; } }

        // Playing while enabled, and for a clip that does not loop, until its length is reached.
        public bool isPlaying
        {
            get
            {
                if (!m_Enabled) return false;
                WrapMode w = wrapMode != WrapMode.Default ? wrapMode : clip != null ? clip.wrapMode : WrapMode.Default;
                if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) return true;
                float t = time;
                return m_Speed >= 0f ? t < length : t > 0f;
            }
        }

        // The events of the clip whose times the state passed since the last frame (playing forward).
        internal void SendEvents(GameObject go)
        {
            float t = time;
            if (m_Enabled && clip != null && m_Speed > 0f)
            {
                foreach (AnimationEvent e in clip.events.ToArray())
                {
                    if (e.time >= m_Last && e.time < t && e.time <= length)
                    {
                        go.SendMessage(e.functionName, SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
            m_Last = t;
        }
    }

    public class Animation : Behaviour
    {
        List<AnimationState> states = new List<AnimationState>();

        public AnimationState this[string name] { get { return states.Find(s => s.name == name); } }

        public bool isPlaying { get { return states.Exists(s => s.isPlaying); } }

        // Stops the others; a state that has finished or was stopped starts again from 0.
        public bool Play(string animation)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            foreach (AnimationState o in states)
            {
                if (o != s) { o.enabled = false; o.time = 0f; }
            }
            if (!s.isPlaying) s.time = s.speed >= 0f ? 0f : s.length;
            s.enabled = true;
            return true;
        }

        public void Rewind(string name) { AnimationState s = this[name]; if (s != null) s.time = 0f; }

        public void AddClip(AnimationClip clip, string newName) { states.Add(new AnimationState { name = newName, clip = clip }); }

        void Update()
        {
            foreach (AnimationState s in states.ToArray())
            {
                s.SendEvents(gameObject);
            }
        }
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;

        /// <summary>
        /// The body is empty, so no trigger is set and nothing changes, unlike Unity, where this
        /// sets the Animator's trigger parameter.
        /// </summary>
        public void SetTrigger(string name) { }
    }
}
