// Stands in for Unity: vectors, rotations, random numbers and the one ray cast the scripts make.
// It is not the engine's physics; each Collider stands for flat ground at its object's height.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);

		public static Vector3 up => new Vector3(0, 1, 0);

		public static Vector3 operator -(Vector3 v) => new Vector3(-v.x, -v.y, -v.z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator *(float d, Vector3 v) => new Vector3(d * v.x, d * v.y, d * v.z);
	}

	/// <summary>
	/// Keeps the Euler angles it was made from; nothing here turns an object.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion identity => new Quaternion();

		public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);

		/// <summary>
		/// From min up to but not including max.
		/// </summary>
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public float distance;
	}

	public class Collider : Component
	{
	}

	public class Rigidbody : Component
	{
		/// <summary>
		/// Every force added, summed, for the host to read.
		/// </summary>
		public Vector3 force;

		public void AddForce(Vector3 force)
		{
			this.force += force;
		}
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest ground (an active object's Collider, flat at its height) that the ray meets
		/// beyond its start, so a ray never meets the ground it starts on.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit { distance = float.PositiveInfinity };
			foreach (GameObject o in Engine.objects)
			{
				float distance = (o.transform.position.y - ray.origin.y) / ray.direction.y;
				if (o.activeSelf && o.GetComponent<Collider>() != null && distance > 0 && distance < hit.distance) hit.distance = distance;
			}
			return hit.distance < float.PositiveInfinity;
		}
	}
}
