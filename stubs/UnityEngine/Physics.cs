// Stand-in for the Unity engine (not Unity's code): bodies, colliders and the physics queries the
// scripts make. Nothing is simulated: forces change velocities at once, and collisions happen only
// when the host calls Engine.Collide or Engine.Trigger.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode { Impulse }

    [Flags]
    public enum RigidbodyConstraints { FreezePositionX = 2, FreezePositionY = 4, FreezeRotationZ = 64 }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true, isKinematic;
        public float mass = 1f;
        public RigidbodyConstraints constraints;

        public void AddForce(Vector3 force, ForceMode mode) => velocity += force * (1f / mass);

        public void AddRelativeForce(Vector3 force) => velocity += transform.rotation * force * (Time.deltaTime / mass);

        /// <summary>Pushes away from the centre, by power at the centre down to nothing at radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
        {
            Vector3 away = transform.position - explosionPosition;
            float distance = away.magnitude;
            if (distance > explosionRadius || distance == 0) return;
            velocity += away * (explosionForce * (1 - distance / explosionRadius) / distance / mass);
        }
    }

    public class Collider : Component
    {
        public bool isTrigger;
        internal virtual float Reach => 0f;
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        internal override float Reach
        {
            get { Vector3 s = transform.localScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
        }
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
        public Vector3 relativeVelocity { get; internal set; }
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public static class Physics
    {
        internal static readonly List<(Collider, Collider)> ignored = new List<(Collider, Collider)>();

        public static void IgnoreCollision(Collider collider1, Collider collider2) => ignored.Add((collider1, collider2));

        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            var found = new List<Collider>();
            foreach (Collider c in Colliders())
                if ((c.transform.position - position).magnitude <= radius + c.Reach) found.Add(c);
            return found.ToArray();
        }

        /// <summary>The nearest collider whose sphere the ray passes through.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float nearest = float.MaxValue;
            Vector3 d = ray.direction * (1f / ray.direction.magnitude);
            foreach (Collider c in Colliders())
            {
                Vector3 toCentre = c.transform.position - ray.origin;
                float along = Vector3.Dot(toCentre, d);
                if (along < 0 || (toCentre - d * along).magnitude > c.Reach || along >= nearest) continue;
                nearest = along;
                hitInfo.transform = c.transform;
            }
            return hitInfo.transform != null;
        }

        static IEnumerable<Collider> Colliders()
        {
            foreach (GameObject o in Engine.objects.ToArray())
                if (o.activeInHierarchy)
                    foreach (Component c in o.components.ToArray())
                        if (c is Collider collider) yield return collider;
        }
    }
}
