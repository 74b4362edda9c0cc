// Stand-in for the Unity 4 engine: box colliders, gravity, an orthographic camera and raycasts.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 size = new Vector3(1f, 1f, 1f);

		public new Rigidbody rigidbody { get { return gameObject.rigidbody; } }

		internal bool Contains(float x, float y)
		{
			Vector3 p = transform.position;
			return x >= p.x - size.x / 2 && x <= p.x + size.x / 2 && y >= p.y - size.y / 2 && y <= p.y + size.y / 2;
		}

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			return System.Math.Abs(a.x - b.x) * 2 < size.x + other.size.x && System.Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& System.Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity;
		public Vector3 velocity;
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public class Camera : Behaviour
	{
		// Screen pixels for one world unit; the screen's centre looks at the world's origin.
		public float pixelsPerUnit = 20f;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in Runtime.objects)
					if (go.activeInHierarchy && go.tag == "MainCamera" && go.GetComponent<Camera>() != null)
						return go.GetComponent<Camera>();
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 world = new Vector3((position.x - Screen.width / 2) / pixelsPerUnit, (position.y - Screen.height / 2) / pixelsPerUnit, transform.position.z);
			return new Ray(world, new Vector3(0, 0, 1));
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return new Vector3(position.x * pixelsPerUnit + Screen.width / 2, position.y * pixelsPerUnit + Screen.height / 2, 0);
		}
	}

	public static class Physics
	{
		public const int IgnoreRaycastLayer = 2;
		public const float Gravity = 9.81f;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			foreach (GameObject go in Runtime.objects.ToArray())
			{
				Collider c = go.collider;
				if (!go.activeInHierarchy || c == null || !c.enabled || go.layer == IgnoreRaycastLayer)
					continue;
				// The ray's direction is never read. A hit lies straight along +z, at the depth of
				// the object's centre, with x and y tested against an upright box. Unity follows
				// the ray to the collider's surface.
				float d = go.transform.position.z - ray.origin.z;
				if (d < 0 || d > distance || d >= best || !c.Contains(ray.origin.x, ray.origin.y))
					continue;
				best = d;
				hitInfo.collider = c;
				hitInfo.distance = d;
			}
			return hitInfo.collider != null;
		}
	}
}
