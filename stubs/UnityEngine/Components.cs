/*
 * Stand-in for the Unity engine's built-in components and assets (not Unity's code): colliders,
 * Animator, Camera, Light, AudioSource, ParticleSystem, SpriteRenderer, Sprite, Texture, Shader,
 * Material and the attributes the scripts use. They hold their state; nothing is drawn or played.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>An axis-aligned box of the given size about its object's position.</summary>
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);

        internal bool Overlaps(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
                && Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
                && Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
        }
    }

    public class BoxCollider : Collider { }

    public class Collision { }

    /// <summary>Keeps the triggers and bools it is given; the host reads them back.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public List<string> Triggers { get; } = new List<string>();
        public void SetTrigger(string name) { Triggers.Add(name); Engine.Log("[animator] " + gameObject.name + " " + name); }
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
    }

    public class Camera : Behaviour { }

    public class Light : Behaviour
    {
        public float range = 10;
        public float intensity = 1;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Sprite : Object { }

    public class Shader : Object
    {
        public bool isSupported { get; set; }
    }

    public class Material : Object
    {
        public Material(Shader shader) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
