// Stand-in for the Unity engine (not Unity's code): the built-in components the scripts use. They
// keep what the scripts set so that it can be read back; nothing is drawn or played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material shared;
        public bool enabled = true;
        public Material material => shared ??= new Material();
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
        public Texture mainTexture;

        public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
        public void SetTextureOffset(string propertyName, Vector2 offset) => offsets[propertyName] = offset;
        public Vector2 GetTextureOffset(string propertyName) => offsets.TryGetValue(propertyName, out Vector2 v) ? v : new Vector2(0, 0);
        public void SetTextureScale(string propertyName, Vector2 scale) => scales[propertyName] = scale;
        public Vector2 GetTextureScale(string propertyName) => scales.TryGetValue(propertyName, out Vector2 v) ? v : new Vector2(1, 1);
    }

    public class Texture : Object { }

    public enum TextureFormat { RGB24 }

    public class Texture2D : Texture
    {
        readonly Color[] pixels;
        readonly int width;

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color) => pixels[y * width + x] = color;
        public Color GetPixel(int x, int y) => pixels[y * width + x];
        public void Apply() { }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; Engine.PlayedClips.Add(clip); }
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip clip) => Engine.PlayedClips.Add(clip);
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Engine.PlayedClips.Add(clip);
    }

    public class Animation : Behaviour
    {
        string playing;
        public bool Play(string animation) { playing = animation; return true; }
        public bool IsPlaying(string name) => playing == name;
    }

    public class GUIText : Behaviour
    {
        public string text;
        public int fontSize;
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
    }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>The first active camera on an object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.objects)
                    if (o.tag == "MainCamera" && o.activeInHierarchy && o.camera is Camera c && c.enabled) return c;
                return null;
            }
        }

        float PixelsPerUnit => Screen.height / (2 * orthographicSize);

        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(
            (p.x - transform.position.x) * PixelsPerUnit + Screen.width / 2f,
            (p.y - transform.position.y) * PixelsPerUnit + Screen.height / 2f,
            p.z - transform.position.z);

        public Ray ScreenPointToRay(Vector3 p) => new Ray(new Vector3(
            (p.x - Screen.width / 2f) / PixelsPerUnit + transform.position.x,
            (p.y - Screen.height / 2f) / PixelsPerUnit + transform.position.y,
            transform.position.z), Vector3.forward);
    }
}
