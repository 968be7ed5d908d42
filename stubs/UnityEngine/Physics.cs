// Stand-in for UnityEngine physics: colliders, CharacterController, Rigidbody, WheelCollider, LayerMask, and
// Physics queries (Raycast, OverlapSphere, CapsuleCast) tested against sphere, box and CharacterController shapes.
using System.Collections.Generic;

namespace UnityEngine
{
    [System.Flags]
    public enum CollisionFlags
    {
        None = 0,
        Below = 4
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
    }

    public struct LayerMask
    {
        static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

        // Built-in layer names; any other name gets the next free user layer (from 8) on first use.
        public static int NameToLayer(string layerName)
        {
            int i = names.IndexOf(layerName);
            if (i < 0 && !string.IsNullOrEmpty(layerName) && names.Count < 32)
            {
                names.Add(layerName);
                i = names.Count - 1;
            }
            return i;
        }
    }

    // Every collider made registers here; the queries skip destroyed, disabled and inactive ones.
    public class Collider : Component
    {
        internal static readonly List<Collider> all = new List<Collider>();

        public Collider() { all.Add(this); }

        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        internal bool Live() { return this != null && enabled && gameObject != null && gameObject.activeInHierarchy; }

        // The scale in world space: the local scales multiplied up the parents (no skew).
        internal static Vector3 Scale(Transform t)
        {
            Vector3 s = Vector3.one;
            for (; t != null; t = t.parent)
            {
                s = Vector3.Scale(s, t.localScale);
            }
            return s;
        }

        internal static float MaxAbs(Vector3 s) { return Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }

        // Ray parameter of the first hit (origin inside counts as no hit), or -1.
        internal virtual float RayTest(Vector3 o, Vector3 d, out Vector3 normal) { normal = Vector3.zero; return -1f; }
        // Distance from p to the shape (0 inside), or infinity for shapes with no volume here.
        internal virtual float DistanceTo(Vector3 p) { return float.PositiveInfinity; }

        internal static float RaySphere(Vector3 o, Vector3 d, Vector3 c, float r)
        {
            Vector3 oc = o - c;
            float b = Vector3.Dot(oc, d), cc = Vector3.Dot(oc, oc) - r * r;
            float h = b * b - cc;
            if (cc <= 0f || h < 0f) return -1f;
            float t = -b - Mathf.Sqrt(h);
            return t >= 0f ? t : -1f;
        }

        // Capsule from a to b with radius r.
        internal static float RayCapsule(Vector3 o, Vector3 d, Vector3 a, Vector3 b, float r)
        {
            if (SegmentDistance(o, a, b) <= r) return -1f;
            Vector3 ba = b - a, oa = o - a;
            float baba = Vector3.Dot(ba, ba), bard = Vector3.Dot(ba, d), baoa = Vector3.Dot(ba, oa);
            float rdoa = Vector3.Dot(d, oa), oaoa = Vector3.Dot(oa, oa);
            float A = baba - bard * bard, B = baba * rdoa - baoa * bard, C = baba * oaoa - baoa * baoa - r * r * baba;
            float h = B * B - A * C;
            if (A > 1e-8f && h >= 0f)
            {
                float t = (-B - Mathf.Sqrt(h)) / A;
                float y = baoa + t * bard;
                if (y > 0f && y < baba) return t >= 0f ? t : -1f;
            }
            float ta = RaySphere(o, d, a, r), tb = RaySphere(o, d, b, r);
            if (ta < 0f) return tb;
            if (tb < 0f) return ta;
            return Mathf.Min(ta, tb);
        }

        // A capsule (segment a-b, radius r): the ray's distance to it and the normal there.
        internal static float CapsuleRayTest(Vector3 o, Vector3 d, Vector3 a, Vector3 b, float r, out Vector3 normal)
        {
            float t = RayCapsule(o, d, a, b, r);
            Vector3 p = o + d * t;
            normal = t >= 0f ? (p - ClosestOnSegment(p, a, b)).normalized : Vector3.zero;
            return t;
        }

        internal static Vector3 ClosestOnSegment(Vector3 p, Vector3 a, Vector3 b)
        {
            Vector3 ab = b - a;
            float l = Vector3.Dot(ab, ab);
            float t = l > 0f ? Mathf.Clamp01(Vector3.Dot(p - a, ab) / l) : 0f;
            return a + ab * t;
        }

        internal static float SegmentDistance(Vector3 p, Vector3 a, Vector3 b) { return (p - ClosestOnSegment(p, a, b)).magnitude; }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        Vector3 WorldCenter() { return transform.TransformPoint(center); }
        float WorldRadius() { return radius * MaxAbs(Scale(transform)); }

        internal override float RayTest(Vector3 o, Vector3 d, out Vector3 normal)
        {
            float t = RaySphere(o, d, WorldCenter(), WorldRadius());
            normal = t >= 0f ? (o + d * t - WorldCenter()).normalized : Vector3.zero;
            return t;
        }

        internal override float DistanceTo(Vector3 p) { return Mathf.Max(0f, (p - WorldCenter()).magnitude - WorldRadius()); }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        // Point in the box's unscaled frame, relative to its center.
        Vector3 ToLocal(Vector3 p)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            Vector3 s = Scale(transform);
            return new Vector3(l.x / s.x, l.y / s.y, l.z / s.z) - center;
        }

        Vector3 ToWorld(Vector3 l) { return transform.position + transform.rotation * Vector3.Scale(l + center, Scale(transform)); }

        internal override float RayTest(Vector3 o, Vector3 d, out Vector3 normal)
        {
            normal = Vector3.zero;
            Vector3 lo = ToLocal(o), ld = ToLocal(o + d) - lo, half = size * 0.5f;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            int axis = -1;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(ld[i]) < 1e-9f)
                {
                    if (lo[i] < -half[i] || lo[i] > half[i]) return -1f;
                    continue;
                }
                float t1 = (-half[i] - lo[i]) / ld[i], t2 = (half[i] - lo[i]) / ld[i];
                if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
                if (t1 > tmin) { tmin = t1; axis = i; }
                if (t2 < tmax) tmax = t2;
                if (tmin > tmax) return -1f;
            }
            if (tmin < 0f || axis < 0) return -1f;
            Vector3 n = Vector3.zero;
            n[axis] = ld[axis] > 0f ? -1f : 1f;
            Vector3 s = Scale(transform);
            normal = (transform.rotation * new Vector3(n.x / s.x, n.y / s.y, n.z / s.z)).normalized;
            return tmin;
        }

        internal override float DistanceTo(Vector3 p)
        {
            Vector3 l = ToLocal(p), half = size * 0.5f;
            Vector3 c = new Vector3(Mathf.Clamp(l.x, -half.x, half.x), Mathf.Clamp(l.y, -half.y, half.y), Mathf.Clamp(l.z, -half.z, half.z));
            return (ToWorld(c) - p).magnitude;
        }
    }

    // An upright capsule; Move moves the transform and lands it on what a ray below finds.
    public class CharacterController : Collider
    {
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        public Vector3 center { get; set; }
        public float skinWidth { get; set; } = 0.08f;

        internal void Segment(out Vector3 a, out Vector3 b, out float r)
        {
            Vector3 s = Scale(transform);
            r = radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.z));
            float half = Mathf.Max(0f, height * Mathf.Abs(s.y) * 0.5f - r);
            Vector3 c = transform.position + Vector3.Scale(center, s);
            a = c - Vector3.up * half;
            b = c + Vector3.up * half;
        }

        internal override float RayTest(Vector3 o, Vector3 d, out Vector3 normal)
        {
            Vector3 a, b;
            float r;
            Segment(out a, out b, out r);
            return CapsuleRayTest(o, d, a, b, r, out normal);
        }

        internal override float DistanceTo(Vector3 p)
        {
            Vector3 a, b;
            float r;
            Segment(out a, out b, out r);
            return Mathf.Max(0f, SegmentDistance(p, a, b) - r);
        }

        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 start = transform.position;
            Vector3 pos = start + motion;
            CollisionFlags flags = CollisionFlags.None;
            if (motion.y <= 0f)
            {
                Vector3 a, b;
                float r;
                Segment(out a, out b, out r);
                Vector3 foot = a + new Vector3(motion.x, 0f, motion.z);
                RaycastHit hit;
                float reach = r + skinWidth - motion.y;
                if (Physics.RaycastIgnoring(foot, Vector3.down, out hit, reach, transform.root))
                {
                    float drop = hit.distance - r;
                    pos.y = start.y - Mathf.Min(-motion.y, drop);
                    flags |= CollisionFlags.Below;
                }
            }
            transform.position = pos;
            return flags;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
        public bool freezeRotation { get; set; }
        public float mass { get; set; } = 1f;

        // Applies the force over one default physics step (0.02 s) to the velocity.
        public void AddForce(Vector3 force)
        {
            if (isKinematic) return;
            velocity += force * (0.02f / mass);
        }

        // The turning part is not simulated.
        public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForce(force); }

        public void Sleep() { velocity = Vector3.zero; }
    }

    public class Collision
    {
        public Collider collider { get; set; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public struct WheelHit
    {
        public Vector3 point { get; set; }
        public float sidewaysSlip { get; set; }
    }

    // Holds values; it is not a shape for the queries. GetGroundHit looks for ground below the wheel.
    public class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.3f;
        public float steerAngle { get; set; }
        public float rpm { get; set; }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            RaycastHit r;
            Vector3 c = transform.TransformPoint(center);
            if (!Physics.RaycastIgnoring(c, -transform.up, out r, suspensionDistance + radius, transform.root))
            {
                return false;
            }
            hit.point = r.point;
            return true;
        }
    }

    public static class Physics
    {
        const int IgnoreRaycastLayer = 2;

        static List<Collider> Live()
        {
            Collider.all.RemoveAll(c => c == null);
            return Collider.all.FindAll(c => c.Live());
        }

        // Nearest hit along the ray within maxDistance; colliders on the "Ignore Raycast" layer and
        // under the ignore root are skipped. A ray that starts inside a shape does not hit it.
        internal static bool RaycastIgnoring(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, Transform ignore)
        {
            hitInfo = new RaycastHit();
            Vector3 d = direction.normalized;
            if (d == Vector3.zero) return false;
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in Live())
            {
                if (c.gameObject.layer == IgnoreRaycastLayer || (ignore != null && c.transform.root == ignore)) continue;
                Vector3 n;
                float t = c.RayTest(origin, d, out n);
                if (t >= 0f && t <= best)
                {
                    best = t;
                    found = true;
                    hitInfo = new RaycastHit { point = origin + d * t, normal = n, distance = t, collider = c };
                }
            }
            return found;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return RaycastIgnoring(origin, direction, out hitInfo, maxDistance, null);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            return RaycastIgnoring(origin, direction, out hitInfo, float.PositiveInfinity, null);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return RaycastIgnoring(ray.origin, ray.direction, out hitInfo, maxDistance, null);
        }

        // Colliders whose shape lies within radius of position (all layers).
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Live().FindAll(c => c.DistanceTo(position) <= radius).ToArray();
        }

        // Approximation: rays from the two ends and the middle of the capsule, lengthened by its radius.
        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            RaycastHit best = new RaycastHit();
            bool found = false;
            foreach (Vector3 p in new Vector3[] { point1, point2, (point1 + point2) * 0.5f })
            {
                RaycastHit h;
                if (Raycast(p, direction, out h, maxDistance + radius) && (!found || h.distance < best.distance))
                {
                    best = h;
                    found = true;
                }
            }
            if (found)
            {
                best.distance = Mathf.Max(0f, best.distance - radius);
            }
            hitInfo = best;
            return found;
        }
    }
}
