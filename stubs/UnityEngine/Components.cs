// Stand-ins for the Unity 4 built-in components that the scripts use: Rigidbody, Collider, Terrain,
// Renderer, Camera, Light, AudioSource, ParticleSystem, Animation, GUIText. Nothing is drawn or heard:
// each keeps the state that the scripts read back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class Rigidbody : Component
	{
		public Vector3 velocity = Vector3.zero;
		public Vector3 angularVelocity = Vector3.zero;
		public bool useGravity = true;
		public bool isKinematic;
		public float mass = 1;

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		/// <summary>
		/// This stub changes velocity at once. In Unity the force is applied at the next physics
		/// step, so velocity read right after AddForce is still unchanged there.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force * (Time.fixedDeltaTime / mass); break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}
		public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
	}

	// Every collider is a sphere sized by the object's lossyScale.
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public float radius = 0.5f;
		public float worldRadius
		{
			get { Vector3 s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
		}
	}

	public class TerrainCollider : Collider { }

	public class Collision
	{
		public Collider collider { get; internal set; }
	}

	public class TerrainData
	{
		public float[,] heights = new float[1, 1];
		public float size = 360;
		// Height at heightmap sample (x, z), relative to the terrain's position.
		public float GetHeight(int x, int z)
		{
			int w = heights.GetLength(0), h = heights.GetLength(1);
			return heights[Math.Max(0, Math.Min(w - 1, x)), Math.Max(0, Math.Min(h - 1, z))];
		}
	}

	public class Terrain : Behaviour
	{
		public TerrainData terrainData = new TerrainData();
		public float heightmapPixelError = 5;
		// Height of the surface under a world point, relative to the terrain's position.
		public float SampleHeight(Vector3 world)
		{
			Vector3 p = world - transform.position;
			int w = terrainData.heights.GetLength(0);
			float cell = terrainData.size / Math.Max(1, w - 1);
			return terrainData.GetHeight((int)Math.Round(p.x / cell), (int)Math.Round(p.z / cell));
		}
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Texture mainTexture;
		public Material() { }
		public Material(Material source) { mainTexture = source.mainTexture; name = source.name; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>
		/// This is a plain shared field here, whereas Unity's Renderer.material gives the renderer
		/// its own copy of the material on first use.
		/// </summary>
		public Material material = new Material();
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public class Camera : Behaviour
	{
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public float fieldOfView = 60;
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float t = (float)Math.Tan(fieldOfView * Math.PI / 360.0);
			float aspect = (float)Screen.width / Screen.height;
			float z = Math.Abs(l.z) < 1e-4f ? 1e-4f : l.z;
			return new Vector3(0.5f + l.x / (z * t * aspect) / 2, 0.5f + l.y / (z * t) / 2, l.z);
		}
	}

	public class Light : Behaviour { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public AudioClip clip;
		bool playing;
		public bool isPlaying { get { return playing; } }
		public void Play() { playing = true; }
		/// <summary>
		/// The delay is ignored and the source counts as playing at once, whereas Unity starts it
		/// after delay seconds.
		/// </summary>
		public void PlayDelayed(float delay) { playing = true; }
		public void Stop() { playing = false; }
		public void Pause() { playing = false; }
	}

	public class ParticleSystem : Component
	{
		bool playing;
		public bool isPlaying { get { return playing; } }
		public void Play() { playing = true; }
		public void Play(bool withChildren) { playing = true; }
		public void Stop() { playing = false; }
	}

	public class AnimationState
	{
		public float speed = 1;
		public string name;
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				// Any name gives a state here, created on first use, whereas Unity returns null
				// for a clip the Animation does not hold.
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}
		public bool Play(string name) { playing = name; return true; }
		public void CrossFade(string name, float fadeLength) { playing = name; }
		public bool IsPlaying(string name) { return playing == name; }
		public void Stop() { playing = null; }
		public string clipPlaying { get { return playing; } }
		internal override void CopyFieldsFrom(Component src, Dictionary<Object, Object> map)
		{
			base.CopyFieldsFrom(src, map);
			states = new Dictionary<string, AnimationState>();
			foreach (var s in ((Animation)src).states) states[s.Key] = new AnimationState { name = s.Key, speed = s.Value.speed };
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Vector2 pixelOffset;
	}
}
