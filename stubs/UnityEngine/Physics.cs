// Stand-in for Unity 4's physics: each frame, with deltaTime, gravity and velocity move the bodies, and
// no body goes below the active terrain's surface. Colliders are spheres; an overlap is tested along the
// path moved in the step, so a fast body cannot pass through another. Enter/stay/exit go to both objects:
// OnTriggerEnter(Collider) when either side is a trigger, else OnCollisionEnter/Stay/Exit(Collision).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static HashSet<Tuple<Collider, Collider>> contacts = new HashSet<Tuple<Collider, Collider>>();

		internal static void Reset() { contacts = new HashSet<Tuple<Collider, Collider>>(); }

		static IEnumerable<T> Active<T>() where T : Component
		{
			foreach (GameObject go in Host.objects.ToArray())
				if (go.activeInHierarchy)
					foreach (T c in go.GetComponents<T>()) yield return c;
		}

		// The active terrains: those with a solid, enabled collider.
		static List<Terrain> SolidTerrains()
		{
			return Active<Terrain>().Where(t => { Collider c = t.GetComponent<Collider>(); return c != null && c.enabled && !c.isTrigger; }).ToList();
		}

		// The highest surface of the active terrains under a point.
		public static float TerrainFloor(Vector3 p) { return TerrainFloor(p, SolidTerrains()); }
		static float TerrainFloor(Vector3 p, List<Terrain> terrains)
		{
			float floor = float.NegativeInfinity;
			foreach (Terrain t in terrains) floor = Math.Max(floor, t.transform.position.y + t.SampleHeight(p));
			return floor;
		}

		internal static void Step()
		{
			float dt = Time.deltaTime;
			if (dt <= 0) return;
			var moved = new Dictionary<GameObject, Vector3>();
			List<Terrain> terrains = SolidTerrains();
			foreach (Rigidbody b in Active<Rigidbody>().ToList())
			{
				if (b.isKinematic) continue;
				if (b.useGravity) b.velocity += gravity * dt;
				Vector3 start = b.transform.position;
				Vector3 p = start + b.velocity * dt;
				float floor = TerrainFloor(p, terrains);
				if (p.y < floor)
				{
					p.y = floor;
					if (b.velocity.y < 0) b.velocity = new Vector3(b.velocity.x, 0, b.velocity.z);
				}
				b.transform.position = p;
				moved[b.gameObject] = p - start;
			}

			var cols = Active<Collider>().Where(c => c.enabled && !(c is TerrainCollider)).ToList();
			var now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					Collider a = cols[i], b = cols[j];
					if (!a.enabled || !b.enabled || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
					Vector3 da, db;
					bool ma = moved.TryGetValue(a.gameObject, out da), mb = moved.TryGetValue(b.gameObject, out db);
					if (!ma && !mb) continue;
					if (!ma) da = Vector3.zero;
					if (!mb) db = Vector3.zero;
					Vector3 r0 = (a.transform.position - da) - (b.transform.position - db);
					if (SegmentDistance(r0, da - db) > a.worldRadius + b.worldRadius) continue;
					var key = Tuple.Create(a, b);
					now.Add(key);
					bool trigger = a.isTrigger || b.isTrigger;
					if (!contacts.Contains(key))
					{
						// Triggers get only OnTriggerEnter here; Unity also sends OnTriggerStay
						// and OnTriggerExit.
						if (trigger) { Tell(a, "OnTriggerEnter", b); Tell(b, "OnTriggerEnter", a); }
						else { Tell(a, "OnCollisionEnter", new Collision { collider = b }); Tell(b, "OnCollisionEnter", new Collision { collider = a }); }
					}
					else if (!trigger)
					{
						Tell(a, "OnCollisionStay", new Collision { collider = b }); Tell(b, "OnCollisionStay", new Collision { collider = a });
					}
				}
			foreach (var key in contacts)
			{
				if (now.Contains(key)) continue;
				Collider a = key.Item1, b = key.Item2;
				if (!a.enabled || !b.enabled || a.isTrigger || b.isTrigger) continue;
				Tell(a, "OnCollisionExit", new Collision { collider = b }); Tell(b, "OnCollisionExit", new Collision { collider = a });
			}
			contacts = now;
		}

		static void Tell(Collider to, string message, object arg)
		{
			foreach (MonoBehaviour mb in to.gameObject.GetComponents<MonoBehaviour>())
				if (mb.enabled) Host.Call(mb, message, arg);
		}

		// Closest distance between the origin and the segment from p to p + d.
		static float SegmentDistance(Vector3 p, Vector3 d)
		{
			float dd = Vector3.Dot(d, d);
			float t = dd < 1e-9f ? 0 : Math.Max(0, Math.Min(1, -Vector3.Dot(p, d) / dd));
			return (p + d * t).magnitude;
		}

		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (Collider c in Active<Collider>())
			{
				// Terrain colliders are never hit here, unlike Unity, whose Raycast hits them.
				if (!c.enabled || c is TerrainCollider) continue;
				Vector3 oc = ray.origin - c.transform.position;
				float b = Vector3.Dot(oc, ray.direction), r = c.worldRadius;
				float disc = b * b - (Vector3.Dot(oc, oc) - r * r);
				if (disc < 0) continue;
				float t = -b - (float)Math.Sqrt(disc);
				// An origin inside a sphere hits its far side here; Unity does not report
				// colliders that contain the ray's origin.
				if (t < 0) t = -b + (float)Math.Sqrt(disc);
				if (t < 0 || t > maxDistance || t >= best) continue;
				best = t;
				hit = new RaycastHit { point = ray.origin + ray.direction * t, distance = t, collider = c };
			}
			return best < float.PositiveInfinity;
		}
	}
}
