// Stand-in for the Unity engine (not Unity's code). Unity itself is not rebuilt; this small host
// side does what the Unity player does around the scripts: it runs frames, delivers the messages,
// coroutines, destroys and level loads, and records what the scripts asked of the platform
// (clips played, addresses opened, textures drawn) so that it can be read back.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<string> pressed = new HashSet<string>();
        static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
        internal static bool inFrame;
        static int frame;

        public static readonly List<Touch> Touches = new List<Touch>();
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        /// <summary>The build's list of levels; a level loaded by a new name is appended.</summary>
        public static readonly List<string> Levels = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static readonly List<AudioClip> PlayedClips = new List<AudioClip>();
        public static readonly List<(Rect position, Texture image)> DrawnTextures = new List<(Rect, Texture)>();
        public static readonly List<(Vector3 center, string name)> Icons = new List<(Vector3, string)>();

        /// <summary>Runs one frame of the given length in seconds.</summary>
        public static void Step(float seconds = 1f / 60)
        {
            inFrame = true;
            frame++;
            var starting = new List<MonoBehaviour>();
            foreach (MonoBehaviour m in Scripts(false))
                if (!m.started) { m.started = true; starting.Add(m); }
            foreach (string message in new[] { "Awake", "Main", "Start" })
                foreach (MonoBehaviour m in starting)
                    if (m && m.gameObject.activeInHierarchy) m.Call(message, null);
                    else m.started = false; // hidden meanwhile: starts when shown

            Time.deltaTime = seconds * Time.timeScale;
            Time.now += Time.deltaTime;
            foreach (string message in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour m in Scripts(true))
                    m.Call(message, null);

            foreach (Coroutine c in coroutines.ToArray())
                if (frame > c.resumeFrame && Time.now >= c.resumeAt && coroutines.Contains(c)) Resume(c);

            DrawnTextures.Clear();
            Icons.Clear();
            foreach (string message in new[] { "OnGUI", "OnDrawGizmos" })
                foreach (MonoBehaviour m in Scripts(true))
                    m.Call(message, null);

            foreach (var d in destroys.ToArray())
                if (Time.now >= d.due)
                {
                    destroys.Remove(d);
                    if (d.target) d.target.DestroyNow();
                }
            if (Application.pendingLevel != null) Load(Application.pendingLevel);
            pressed.Clear();
            inFrame = false;
        }

        /// <summary>Empties the scene, the saved settings, time, input, the loaded level and the records.</summary>
        public static void Reset()
        {
            foreach (GameObject o in objects.ToArray()) o.DestroyNow();
            PlayerPrefs.DeleteAll();
            Time.now = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1f;
            Touches.Clear();
            Axes.Clear();
            pressed.Clear();
            Input.mousePosition = new Vector3(0, 0, 0);
            Levels.Clear();
            Application.loadedLevelName = null;
            Application.pendingLevel = null;
            Application.targetFrameRate = -1;
            Screen.SetResolution(960, 640, true);
            Screen.showCursor = true;
            OpenedUrls.Clear();
            PlayedClips.Clear();
            DrawnTextures.Clear();
            Icons.Clear();
            coroutines.Clear();
            destroys.Clear();
            Physics.ignored.Clear();
            frame = 0;
            inFrame = false;
        }

        /// <summary>Fire1 and the like: GetButtonDown is true during the next frame.</summary>
        public static void PressButton(string buttonName) => pressed.Add(buttonName);

        /// <summary>Sends OnCollisionEnter to both objects, each naming the other.</summary>
        public static void Collide(GameObject a, GameObject b, Vector3 relativeVelocity)
        {
            if (!a.activeInHierarchy || !b.activeInHierarchy) return;
            foreach (var (c1, c2) in Physics.ignored)
                if (c1 && c2 && (c1.gameObject == a && c2.gameObject == b || c1.gameObject == b && c2.gameObject == a)) return;
            a.Send("OnCollisionEnter", new Collision { gameObject = b, relativeVelocity = relativeVelocity });
            b.Send("OnCollisionEnter", new Collision { gameObject = a, relativeVelocity = relativeVelocity });
        }

        /// <summary>Sends OnTriggerEnter to both objects, each with the other's collider.</summary>
        public static void Trigger(GameObject a, GameObject b)
        {
            if (!a.activeInHierarchy || !b.activeInHierarchy) return;
            a.Send("OnTriggerEnter", b.collider);
            b.Send("OnTriggerEnter", a.collider);
        }

        internal static void ScheduleDestroy(Object target, float delay) => destroys.Add((target, Time.now + delay));

        internal static void Load(string name)
        {
            Application.pendingLevel = null;
            foreach (GameObject o in objects.ToArray())
                if (!o.transform.root.gameObject.keptOnLoad) o.DestroyNow();
            if (!Levels.Contains(name)) Levels.Add(name);
            Application.loadedLevelName = name;
        }

        /// <summary>Runs a coroutine to its next yield and sets when it goes on.</summary>
        internal static void Resume(Coroutine c)
        {
            coroutines.Remove(c);
            if (!c.owner || !c.owner.gameObject.activeInHierarchy) return;
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Console.Error.WriteLine(e); more = false; }
            if (!more || !c.owner || !c.owner.gameObject.activeInHierarchy) return;
            c.resumeFrame = frame;
            c.resumeAt = Time.now + (c.routine.Current is WaitForSeconds w ? w.seconds : 0);
            coroutines.Add(c);
        }

        internal static IEnumerable<Transform> ChildrenOf(Transform parent)
        {
            foreach (GameObject o in objects.ToArray())
                if (o.transform.parent == parent) yield return o.transform;
        }

        /// <summary>The enabled scripts of active objects, only those already started if asked.</summary>
        static IEnumerable<MonoBehaviour> Scripts(bool startedOnly)
        {
            foreach (GameObject o in objects.ToArray())
                foreach (Component c in o.components.ToArray())
                    if (c is MonoBehaviour m && m && m.enabled && o.activeInHierarchy && (m.started || !startedOnly)) yield return m;
        }
    }
}
