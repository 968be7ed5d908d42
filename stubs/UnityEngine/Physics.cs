// Stand-in for UnityEngine physics: colliders, CharacterController, Rigidbody, WheelCollider, LayerMask, and
// Physics queries (Raycast, OverlapSphere, CapsuleCast) tested against sphere, box and CharacterController shapes.
// Physics.Step (each frame after FixedUpdate) moves rigidbodies (on their wheels, if any) and sends the trigger
// and collision messages.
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

        // A shape is a core (point, segment or box) grown by Radius; Closest is the core's point
        // nearest p; Bound a sphere around it all (its radius, or -1 for no shape here).
        internal virtual Vector3 Closest(Vector3 p) { return p; }
        internal virtual float Radius() { return 0f; }
        internal virtual float Bound(out Vector3 center) { center = Vector3.zero; return -1f; }

        // Distance from p to the shape (0 inside), or infinity for shapes with no volume here.
        internal float DistanceTo(Vector3 p)
        {
            Vector3 c;
            return Bound(out c) < 0f ? float.PositiveInfinity : Mathf.Max(0f, (p - Closest(p)).magnitude - Radius());
        }

        // Whether two shapes overlap or touch: nearest core points by alternating projection.
        internal static bool Touch(Collider a, Collider b)
        {
            Vector3 ca, cb;
            float ra = a.Bound(out ca), rb = b.Bound(out cb);
            if (ra < 0f || rb < 0f || (ca - cb).magnitude > ra + rb + 1e-3f) return false;
            Vector3 q = b.Closest(ca), p = a.Closest(q);
            for (int i = 0; i < 16; i++)
            {
                q = b.Closest(p);
                p = a.Closest(q);
            }
            return (p - b.Closest(p)).magnitude <= a.Radius() + b.Radius() + 1e-3f;
        }

        // The Rigidbody the collider belongs to: its own or its nearest parent's.
        internal Rigidbody Body() { return gameObject.GetComponentInParent<Rigidbody>(); }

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

        internal override Vector3 Closest(Vector3 p) { return WorldCenter(); }
        internal override float Radius() { return WorldRadius(); }
        internal override float Bound(out Vector3 c) { c = WorldCenter(); return WorldRadius(); }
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

        internal override Vector3 Closest(Vector3 p)
        {
            Vector3 l = ToLocal(p), half = size * 0.5f;
            return ToWorld(new Vector3(Mathf.Clamp(l.x, -half.x, half.x), Mathf.Clamp(l.y, -half.y, half.y), Mathf.Clamp(l.z, -half.z, half.z)));
        }

        internal override float Bound(out Vector3 c)
        {
            c = ToWorld(Vector3.zero);
            return Vector3.Scale(size * 0.5f, Scale(transform)).magnitude;
        }
    }

    // An upright capsule; Move moves the transform and lands it on the solid (non-trigger) collider a ray
    // below finds. It counts as a body for the trigger messages.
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

        internal override Vector3 Closest(Vector3 p)
        {
            Vector3 a, b;
            float r;
            Segment(out a, out b, out r);
            return ClosestOnSegment(p, a, b);
        }

        internal override float Radius()
        {
            Vector3 a, b;
            float r;
            Segment(out a, out b, out r);
            return r;
        }

        internal override float Bound(out Vector3 c)
        {
            Vector3 a, b;
            float r;
            Segment(out a, out b, out r);
            c = (a + b) * 0.5f;
            return (b - a).magnitude * 0.5f + r;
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
                if (Physics.RaycastIgnoring(foot, Vector3.down, out hit, reach, transform.root, true))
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

    // Gravity (useGravity is always on: nothing turns it off) and the velocity move a body that is not
    // kinematic each physics step; it stops where a ray below meets a solid collider, unless it stands
    // on its wheels: then it rolls on (WheelCollider.Roll).
    public class Rigidbody : Component
    {
        internal static readonly List<Rigidbody> all = new List<Rigidbody>();

        public Rigidbody() { all.Add(this); }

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

        internal void Move(float dt)
        {
            velocity += new Vector3(0f, -9.81f, 0f) * dt;
            Vector3 p = transform.position, d = velocity * dt;
            RaycastHit hit;
            if (d.y < 0f && Physics.RaycastIgnoring(p + Vector3.up * 0.05f, Vector3.down, out hit, 0.05f - d.y, transform.root, true))
            {
                velocity = WheelCollider.Roll(this, dt);
                d = velocity * dt;
                d.y = hit.point.y - p.y;
            }
            transform.position = p + d;
        }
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

    // Not a shape for the queries. GetGroundHit looks for ground below the wheel; Roll moves the body
    // that stands on its wheels.
    public class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.3f;
        public float steerAngle { get; set; }
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float rpm { get; set; }

        // The velocity of a body on the ground after dt: none unless some of its active wheels touch
        // the ground; then it rolls along its forward: their motor torque (over the radius, per mass)
        // speeds it up, their brake torque slows it to a stop at most, the steered front wheels turn
        // it (yaw rate = speed * tan(steer) / wheelbase), and every wheel's rpm follows the speed.
        internal static Vector3 Roll(Rigidbody body, float dt)
        {
            List<WheelCollider> wheels = new List<WheelCollider>(body.GetComponentsInChildren<WheelCollider>());
            WheelHit hit;
            wheels.RemoveAll(w => !w.Live() || !w.GetGroundHit(out hit));
            if (wheels.Count == 0)
            {
                return Vector3.zero;
            }
            Transform t = body.transform;
            float speed = Vector3.Dot(body.velocity, t.forward), drive = 0f, brake = 0f, steer = 0f;
            float front = float.NegativeInfinity, back = float.PositiveInfinity;
            int steered = 0;
            foreach (WheelCollider w in wheels)
            {
                drive += w.motorTorque / w.radius;
                brake += w.brakeTorque / w.radius;
                float z = t.InverseTransformPoint(w.transform.position).z;
                front = Mathf.Max(front, z);
                back = Mathf.Min(back, z);
                if (z > 0f)
                {
                    steer += w.steerAngle;
                    steered++;
                }
            }
            speed += drive / body.mass * dt;
            float slow = brake / body.mass * dt;
            speed = Mathf.Abs(speed) <= slow ? 0f : speed - System.Math.Sign(speed) * slow;
            if (steered > 0 && front > back)
            {
                float yaw = speed * (float)System.Math.Tan(steer / steered * Mathf.Deg2Rad) / (front - back) * Mathf.Rad2Deg * dt;
                t.rotation = Quaternion.AngleAxis(yaw, t.up) * t.rotation;
            }
            foreach (WheelCollider w in wheels)
            {
                w.rpm = speed / (2f * Mathf.PI * w.radius) * 60f;
            }
            return t.forward * speed;
        }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            RaycastHit r;
            Vector3 c = transform.TransformPoint(center);
            if (!Physics.RaycastIgnoring(c, -transform.up, out r, suspensionDistance + radius, transform.root, true))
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

        // The pairs touching after the last step, by their instance ids.
        static Dictionary<long, Collider[]> contacts = new Dictionary<long, Collider[]>();

        // One physics step: bodies move, then the messages of the pairs that began, went on or
        // ended touching. A pair counts when one side has a Rigidbody or is a CharacterController:
        // with a trigger OnTriggerEnter/Stay/Exit, else (a non-kinematic body needed) OnCollisionEnter.
        // A collider disabled, deactivated or destroyed while touching gets no Exit, as in Unity.
        internal static void Step(float dt)
        {
            Rigidbody.all.RemoveAll(b => b == null);
            foreach (Rigidbody b in Rigidbody.all.ToArray())
            {
                if (!b.isKinematic && b.gameObject.activeInHierarchy)
                {
                    b.Move(dt);
                }
            }
            List<Collider> live = Live();
            Dictionary<long, Collider[]> now = new Dictionary<long, Collider[]>();
            foreach (Collider a in live.FindAll(c => c is CharacterController || c.Body() != null))
            {
                foreach (Collider b in live)
                {
                    if (!Pair(a, b))
                    {
                        continue;
                    }
                    int ia = a.GetInstanceID(), ib = b.GetInstanceID();
                    long key = ((long)Mathf.Min(ia, ib) << 32) | (uint)Mathf.Max(ia, ib);
                    if (!now.ContainsKey(key) && Collider.Touch(a, b))
                    {
                        now[key] = new Collider[] { a, b };
                    }
                }
            }
            List<KeyValuePair<string, Collider[]>> messages = new List<KeyValuePair<string, Collider[]>>();
            foreach (KeyValuePair<long, Collider[]> p in now)
            {
                bool trigger = p.Value[0].isTrigger || p.Value[1].isTrigger;
                string m = contacts.ContainsKey(p.Key) ? (trigger ? "OnTriggerStay" : null) : (trigger ? "OnTriggerEnter" : "OnCollisionEnter");
                if (m != null)
                {
                    messages.Add(new KeyValuePair<string, Collider[]>(m, p.Value));
                }
            }
            foreach (KeyValuePair<long, Collider[]> p in contacts)
            {
                if (!now.ContainsKey(p.Key) && p.Value[0].Live() && p.Value[1].Live() && (p.Value[0].isTrigger || p.Value[1].isTrigger) && Pair(p.Value[0], p.Value[1]))
                {
                    messages.Add(new KeyValuePair<string, Collider[]>("OnTriggerExit", p.Value));
                }
            }
            contacts = now;
            foreach (KeyValuePair<string, Collider[]> m in messages)
            {
                Send(m.Key, m.Value[0], m.Value[1]);
                Send(m.Key, m.Value[1], m.Value[0]);
            }
        }

        // Whether a pair can touch: a trigger with a body or CharacterController on either side, or
        // two solid colliders with a non-kinematic body; never two colliders of one body.
        static bool Pair(Collider a, Collider b)
        {
            Rigidbody ra = a.Body(), rb = b.Body();
            if (ReferenceEquals(a, b) || (ra != null && ra == rb))
            {
                return false;
            }
            if (a.isTrigger || b.isTrigger)
            {
                return ra != null || rb != null || a is CharacterController || b is CharacterController;
            }
            return (ra != null && !ra.isKinematic) || (rb != null && !rb.isKinematic);
        }

        // To the collider's object and, if elsewhere, its Rigidbody's object.
        static void Send(string message, Collider self, Collider other)
        {
            if (self == null)
            {
                return;
            }
            object arg = message == "OnCollisionEnter" ? (object)new Collision { collider = other } : other;
            Rigidbody body = self.Body();
            self.gameObject.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
            if (body != null && body.gameObject != self.gameObject)
            {
                body.gameObject.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
            }
        }

        static List<Collider> Live()
        {
            Collider.all.RemoveAll(c => c == null);
            return Collider.all.FindAll(c => c.Live());
        }

        // Nearest hit along the ray within maxDistance; colliders on the "Ignore Raycast" layer and
        // under the ignore root (and triggers when solid) are skipped. A ray that starts inside a
        // shape does not hit it.
        internal static bool RaycastIgnoring(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, Transform ignore, bool solid = false)
        {
            hitInfo = new RaycastHit();
            Vector3 d = direction.normalized;
            if (d == Vector3.zero) return false;
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in Live())
            {
                if (c.gameObject.layer == IgnoreRaycastLayer || (ignore != null && c.transform.root == ignore) || (solid && c.isTrigger)) continue;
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
