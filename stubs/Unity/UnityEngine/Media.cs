// Stands in for the Unity engine: Animation, AnimationClip, AudioSource, AudioClip (state only; nothing is played).
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length;
        public float frameRate = 30f;
    }

    [System.Serializable]
    public class AnimationState
    {
        public AnimationClip clip;
        public string name;
        public float speed = 1f, time, weight;
        public bool enabled;
        public float length { get { return clip == null ? 0f : clip.length; } }
        public static implicit operator bool(AnimationState s) { return s != null; }
    }

    public class Animation : Behaviour
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        AnimationClip current;
        public bool playAutomatically = true;
        public AnimationClip clip { get { return current; } set { current = value; if (value != null && State(value.name) == null) AddClip(value, value.name); } }

        AnimationState State(string name)
        {
            foreach (var s in states) if (s.name == name) return s;
            return null;
        }
        // A placeholder object's animation has every clip the code names (blank, length 0).
        public AnimationState this[string name]
        {
            get
            {
                var s = State(name);
                if (s == null && gameObject.placeholder) { AddClip(new AnimationClip { name = name }, name); s = State(name); }
                return s;
            }
        }
        public void AddClip(AnimationClip c, string name)
        {
            if (c == null) return;
            var s = State(name);
            if (s == null) states.Add(s = new AnimationState { name = name });
            s.clip = c;
        }
        public AnimationClip GetClip(string name) { var s = this[name]; return s == null ? null : s.clip; }
        public bool isPlaying { get { foreach (var s in states) if (s.enabled) return true; return false; } }
        public bool IsPlaying(string name) { var s = State(name); return s != null && s.enabled; }
        public bool Play() { return current != null && Play(current.name); }
        public bool Play(string name)
        {
            var s = this[name];
            if (s == null) return false;
            foreach (var o in states) o.enabled = false;
            s.enabled = true; s.time = 0; s.weight = 1;
            return true;
        }
        /// <summary>
        /// Both CrossFade overloads switch at once through Play, and the second one ignores
        /// fadeLength. Unity blends from the playing clips to the named one over the fade time.
        /// </summary>
        public void CrossFade(string name) { Play(name); }
        public void CrossFade(string name, float fadeLength) { Play(name); }
        public void Stop() { foreach (var s in states) { s.enabled = false; s.time = 0; } }
        public void Stop(string name) { var s = State(name); if (s != null) s.enabled = false; }
    }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool loop, mute, playOnAwake = true;
        bool playing;
        public bool isPlaying { get { return playing; } }
        public void Play() { playing = clip != null; }
        public void Stop() { playing = false; }
        public void Pause() { playing = false; }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
    }
}
