// A plain stand-in for Unity's physics, so that the game's scripts run here. Not Unity: colliders are
// boxes around the transform (position and scale), bodies fall under gravity with no response, and
// trigger and collision messages are sent when bounds start, keep and stop overlapping.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents { get { return size / 2; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
        public bool Intersects(Bounds b)
        {
            return min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
        }
        public bool Contains(Vector3 p)
        {
            return p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 center;
        public Rigidbody attachedRigidbody { get { return gameObject.rigidbody; } }
        protected virtual Vector3 Size { get { return Vector3.one; } }
        public Bounds bounds { get { return Box(transform, transform.TransformPoint(center), Size); } }

        /// <summary>A box of a size at a point, scaled by the transform's world scale.</summary>
        internal static Bounds Box(Transform t, Vector3 at, Vector3 size)
        {
            Vector3 s = t.lossyScale;
            return new Bounds(at, Vector3.Scale(size, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z))));
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        protected override Vector3 Size { get { return size; } }
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        protected override Vector3 Size { get { return Vector3.one * radius * 2; } }
    }

    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool useGravity = true;
        public float mass = 1;
        /// <summary>
        /// Drag is stored but Physics.Step never applies it, unlike Unity, which slows the body by
        /// it.
        /// </summary>
        public float drag;
        public Vector3 velocity;
        internal bool sleeping;

        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public void Sleep() { sleeping = true; velocity = Vector3.zero; }
        public void WakeUp() { sleeping = false; }
        /// <summary>
        /// The transform moves at once; in Unity the body moves there during the next physics step.
        /// </summary>
        public void MovePosition(Vector3 p) { transform.position = p; }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
        /// <summary>
        /// Velocity changes at the moment of the call, using the frame's deltaTime or 1/60 when
        /// that is zero, while Unity applies forces at the next physics step with its fixed time
        /// step. For example, mass 2, force (0, 10, 0) in Force mode and deltaTime 0.02 add 10 / 2
        /// * 0.02 = 0.1 to velocity.y.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            sleeping = false;
            float dt = Time.deltaTime > 0 ? Time.deltaTime : 1 / 60f;
            if (mode == ForceMode.Force) velocity += force / mass * dt;
            else if (mode == ForceMode.Acceleration) velocity += force * dt;
            else if (mode == ForceMode.Impulse) velocity += force / mass;
            else velocity += force;
        }
    }

    public class Collision
    {
        public Collider collider;
        public GameObject gameObject { get { return collider.gameObject; } }
        public Vector3 relativeVelocity;
    }

    public class ControllerColliderHit
    {
        public Collider collider;
        public GameObject gameObject { get { return collider.gameObject; } }
        public Vector3 moveDirection;
    }

    /// <summary>The player's mover: a 1 x 2 x 1 box around its object, the size of Unity's default capsule. Move does not
    /// block; it tells the scripts on its object of each other enabled, solid collider that the box overlaps after the move.</summary>
    public class CharacterController : Component
    {
        public void Move(Vector3 motion)
        {
            transform.position += motion;
            Bounds own = Collider.Box(transform, transform.position, new Vector3(1, 2, 1));
            foreach (Collider c in Physics.Colliders())
                if (!c.isTrigger && !ReferenceEquals(c.gameObject, gameObject) && own.Intersects(c.bounds))
                    Engine.SendToObject(gameObject, "OnControllerColliderHit", new ControllerColliderHit { collider = c, moveDirection = motion.normalized });
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        Vector3 dir;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
        public Vector3 direction { get { return dir; } set { dir = value.normalized; } }
        public Vector3 GetPoint(float distance) { return origin + dir * distance; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Transform transform { get { return collider == null ? null : collider.transform; } }
        public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        static HashSet<long> ignored = new HashSet<long>();
        static Dictionary<long, KeyValuePair<Collider, Collider>> touching = new Dictionary<long, KeyValuePair<Collider, Collider>>();

        internal static void Reset()
        {
            ignored = new HashSet<long>();
            touching = new Dictionary<long, KeyValuePair<Collider, Collider>>();
            gravity = new Vector3(0, -9.81f, 0);
        }

        static long Key(Collider a, Collider b)
        {
            long x = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(a), y = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(b);
            return x < y ? (x << 32) | y : (y << 32) | x;
        }

        public static void IgnoreCollision(Collider a, Collider b) { IgnoreCollision(a, b, true); }
        public static void IgnoreCollision(Collider a, Collider b, bool ignore)
        {
            if (ignore) ignored.Add(Key(a, b)); else ignored.Remove(Key(a, b));
        }

        internal static List<Collider> Colliders()
        {
            List<Collider> all = new List<Collider>();
            foreach (GameObject go in Engine.objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is Collider && ((Collider)c).enabled && !c.destroyed) all.Add((Collider)c);
            return all;
        }

        /// <summary>Moves the awake bodies under gravity, then sends the trigger and collision messages.</summary>
        internal static void Step(float dt)
        {
            foreach (GameObject go in Engine.objects.ToArray())
            {
                Rigidbody rb = go.rigidbody;
                if (rb == null || rb.isKinematic || rb.sleeping || !go.activeInHierarchy) continue;
                if (rb.useGravity) rb.velocity += gravity * dt;
                rb.transform.position += rb.velocity * dt;
            }

            List<Collider> all = Colliders();
            Bounds[] bounds = all.ConvertAll(c => c.bounds).ToArray();
            Dictionary<long, KeyValuePair<Collider, Collider>> now = new Dictionary<long, KeyValuePair<Collider, Collider>>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    if (!bounds[i].Intersects(bounds[j]) || ReferenceEquals(a.gameObject, b.gameObject)) continue;
                    long k = Key(a, b);
                    if (ignored.Contains(k)) continue;
                    if (!a.isTrigger && !b.isTrigger && a.attachedRigidbody == null && b.attachedRigidbody == null) continue;
                    now[k] = new KeyValuePair<Collider, Collider>(a, b);
                }
            foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> p in now)
                Contact(p.Value.Key, p.Value.Value, touching.ContainsKey(p.Key) ? "Stay" : "Enter");
            foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> p in touching)
                if (!now.ContainsKey(p.Key)) Contact(p.Value.Key, p.Value.Value, "Exit");
            touching = now;
        }

        static void Contact(Collider a, Collider b, string phase)
        {
            if (a.destroyed || b.destroyed) return;
            if (a.isTrigger || b.isTrigger)
            {
                Engine.SendToObject(a.gameObject, "OnTrigger" + phase, b);
                Engine.SendToObject(b.gameObject, "OnTrigger" + phase, a);
            }
            else
            {
                Vector3 va = a.attachedRigidbody == null ? Vector3.zero : a.attachedRigidbody.velocity;
                Vector3 vb = b.attachedRigidbody == null ? Vector3.zero : b.attachedRigidbody.velocity;
                Engine.SendToObject(a.gameObject, "OnCollision" + phase, new Collision { collider = b, relativeVelocity = vb - va });
                Engine.SendToObject(b.gameObject, "OnCollision" + phase, new Collision { collider = a, relativeVelocity = va - vb });
            }
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in Colliders())
            {
                float d;
                if (!Hit(ray, c.bounds, out d) || d > best) continue;
                best = d;
                found = true;
                hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
            }
            return found;
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity); }
        public static bool Raycast(Ray ray, float maxDistance) { RaycastHit h; return Raycast(ray, out h, maxDistance); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance);
        }

        // The slab test of a ray against a box.
        static bool Hit(Ray ray, Bounds b, out float distance)
        {
            // Because tMin starts at 0, a ray whose origin lies inside a box hits it at distance
            // 0, unlike Unity, where a raycast does not detect a collider it starts inside.
            float tMin = 0, tMax = float.MaxValue;
            distance = 0;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], d = ray.direction[i], lo = b.min[i], hi = b.max[i];
                if (Mathf.Abs(d) < 1e-8f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                tMin = Mathf.Max(tMin, t1);
                tMax = Mathf.Min(tMax, t2);
                if (tMin > tMax) return false;
            }
            distance = tMin;
            return true;
        }
    }
}
