// Stand-in for Unity's engine (UnityEngine): the scene objects and components the game's scripts use.
// Plain objects that keep their values; nothing is drawn. Only the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj, float t) { Player.Destroy(obj, t); }
        public static void DontDestroyOnLoad(Object obj) { Player.KeepOnLoad(obj); }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public readonly Renderer renderer;
        public readonly Collider collider;
        public readonly AudioSource audio;
        public readonly ParticleEmitter particleEmitter;

        /// <summary>
        /// Every object here gets a Renderer, Collider, AudioSource and ParticleEmitter, so
        /// renderer and the like are never null; in Unity a new GameObject has only a Transform and
        /// those accessors give null.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            renderer = AddComponent<Renderer>();
            collider = AddComponent<Collider>();
            audio = AddComponent<AudioSource>();
            particleEmitter = AddComponent<ParticleEmitter>();
            Player.Objects.Add(this);
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
        public IEnumerable<Component> Components { get { return components; } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public static GameObject Find(string name) { return Player.Objects.Find(o => o.name == name); }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Collider collider { get { return gameObject.collider; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Player.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public Coroutine StartCoroutine(string methodName)
        {
            var m = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;
        public void Translate(float x, float y, float z) { position += new Vector3(x, y, z); }
        public void Rotate(float x, float y, float z) { eulerAngles += new Vector3(x, y, z); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        bool own;
        // As in Unity, reading material gives this renderer its own copy, so a colour change stays on it.
        public Material material
        {
            get { if (!own) { shared = shared == null ? new Material(name) : new Material(shared); own = true; } return shared; }
            set { shared = value; own = false; }
        }
        public Material sharedMaterial { get { return shared; } }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
    }

    public class TextMesh : Component
    {
        public string text = "";
        public float characterSize = 1;
    }

    public class GUITexture : Behaviour
    {
        /// <summary>
        /// Ignores the screen position and camera and asks the host whether the pointer is on this
        /// object; Unity tests the position against the texture's screen rectangle.
        /// </summary>
        public bool HitTest(Vector3 screenPosition, Camera camera) { return Player.PointerOn(gameObject); }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (var o in Player.Objects) { var c = o.GetComponent<Camera>(); if (c != null) return c; }
                // With no camera in the scene this stub makes one, where Unity's Camera.main gives
                // null.
                return new GameObject("Main Camera").AddComponent<Camera>();
            }
        }
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(position); }
        public Vector3 WorldToViewportPoint(Vector3 position) { return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z); }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        /// <summary>
        /// Play and both PlayClipAtPoint overloads do nothing in this stub; in Unity they play the
        /// clip.
        /// </summary>
        public void Play() { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Vector2 textureOffset, textureScale = new Vector2(1, 1);
        public Material(string name) { this.name = name; }
        public Material(Material source) { name = source.name; color = source.color; textureOffset = source.textureOffset; textureScale = source.textureScale; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { textureOffset = offset; }
        public void SetTextureScale(string propertyName, Vector2 scale) { textureScale = scale; }
    }

    public class Texture : Object { }
    public class AudioClip : Object { }
    public class GUISkin : Object { }
    public class AssetBundle : Object { public byte[] bytes; }
}
