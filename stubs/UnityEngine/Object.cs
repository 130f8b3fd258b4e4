// Stand-in for the Unity engine (not Unity's code): the base of every engine object, with
// Instantiate, Destroy and DontDestroyOnLoad as the scripts call them.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>A destroyed object, like a missing one, tests false.</summary>
        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
            clone.SetActive(source.activeSelf);
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            clone.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                var copy = (Component)c.MemberwiseClone();
                copy.gameObject = clone;
                if (copy is MonoBehaviour m) m.started = false;
                clone.components.Add(copy);
            }
            return original is GameObject ? clone : clone.GetComponent(original.GetType());
        }

        public static void Destroy(Object o) => Destroy(o, 0f);

        public static void Destroy(Object o, float t) => Engine.ScheduleDestroy(o, t);

        public static void DontDestroyOnLoad(Object o) =>
            (o as GameObject ?? ((Component)o).gameObject).keptOnLoad = true;

        internal virtual void DestroyNow() => destroyed = true;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) => this.type = type;
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
