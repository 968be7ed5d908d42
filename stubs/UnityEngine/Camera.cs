// Stand-in for UnityEngine.Camera and Screen: a pinhole camera projecting onto a 1136x640 screen.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2
    }

    public static class Screen
    {
        public static int width { get; set; } = 1136;
        public static int height { get; set; } = 640;
    }

    public struct Ray
    {
        Vector3 m_Direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            m_Direction = direction.normalized;
        }

        public Vector3 origin { get; set; }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
    }

    public class Camera : Behaviour
    {
        // The camera on the first active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
                return go != null ? go.GetComponent<Camera>() : null;
            }
        }

        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);

        // Pixels per unit at depth 1 (vertical field of view over the screen height).
        float Focal()
        {
            return Screen.height * 0.5f / (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        // Screen pixels from the bottom-left; z is the depth along the camera's forward.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float f = Focal();
            float z = local.z == 0f ? 1e-6f : local.z;
            return new Vector3(Screen.width * 0.5f + local.x * f / z, Screen.height * 0.5f + local.y * f / z, local.z);
        }

        // A ray from the near plane through the screen pixel.
        public Ray ScreenPointToRay(Vector3 position)
        {
            float f = Focal();
            Vector3 local = new Vector3((position.x - Screen.width * 0.5f) / f, (position.y - Screen.height * 0.5f) / f, 1f);
            Vector3 dir = transform.rotation * local;
            return new Ray(transform.position + dir * nearClipPlane, dir);
        }
    }
}
