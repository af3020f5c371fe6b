// Stand-in for the engine's rendering, audio, particles, physics, animation and input: nothing is drawn,
// heard or simulated, but every member answers a usable value (Camera.main is made on first use, layers get
// numbers, animation clips have lengths, CharacterController.Move moves its transform). Also the attributes
// and ScriptableObject.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	// ---- attributes ----
	public sealed class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TooltipAttribute : Attribute
	{
		public readonly string tooltip;
		public TooltipAttribute(string tooltip) { this.tooltip = tooltip; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public Type m_Type1;
		public Type m_Type2;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	public partial class ScriptableObject : Object
	{
	}

	// ---- rendering ----
	public partial class Camera : Behaviour
	{
		/// <summary>
		/// Unity returns null when no camera is tagged MainCamera; this stub instead makes a new
		/// game object with that tag and a Camera, so the call never gives null.
		/// </summary>
		public static Camera main
		{
			get
			{
				foreach (Object o in EngineHost.LiveObjectsOfType(typeof(Camera)))
					if (((Camera)o).gameObject.tag == "MainCamera")
						return (Camera)o;
				GameObject go = new GameObject("Main Camera");
				go.tag = "MainCamera";
				return go.AddComponent<Camera>();
			}
		}

		public Matrix4x4 projectionMatrix { get; set; } = Matrix4x4.identity;
		public RenderTexture targetTexture { get; set; }
		public float fieldOfView { get; set; } = 60f;
		public float aspect { get { return (float)Screen.width / Screen.height; } }

		public void Render() { }

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 p = ScreenToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(transform.position, p - transform.position);
		}

		// A plain perspective model from the camera's transform, field of view and the screen size.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z * 2f;
			float w = h * aspect;
			Vector3 local = new Vector3((position.x / Screen.width - 0.5f) * w, (position.y / Screen.height - 0.5f) * h, position.z);
			return transform.TransformPoint(local);
		}
	}

	public partial class Texture : Object
	{
		public virtual int width { get; set; } = 1;
		public virtual int height { get; set; } = 1;
	}

	public partial class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
		public void DiscardContents() { }
	}

	public partial class Shader : Object
	{
		/// <summary>
		/// This always returns a new Shader bearing the name, where Unity returns null for a shader
		/// it cannot find.
		/// </summary>
		public static Shader Find(string name) { Shader s = new Shader(); s.name = name; return s; }
	}

	public partial class Material : Object
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; properties = new Dictionary<string, object>(source.properties); }

		public Shader shader { get; set; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Vector2 mainTextureScale { get; set; } = Vector2.one;
		public int renderQueue { get; set; } = 2000;

		/// <summary>
		/// Unity asks the shader whether it has the property; here only names set on this material,
		/// plus _Color, count.
		/// </summary>
		public bool HasProperty(string name) { return properties.ContainsKey(name) || name == "_Color"; }
		public void SetColor(string name, Color color) { properties[name] = color; }
		public Color GetColor(string name) { object v; return properties.TryGetValue(name, out v) && v is Color ? (Color)v : Color.white; }
		public void SetFloat(string name, float value) { properties[name] = value; }
		public void SetTextureOffset(string name, Vector2 offset) { properties[name + "_ST_offset"] = offset; }
	}

	public partial class Renderer : Component
	{
		Material materialInstance;
		Material[] materialList;

		public bool enabled { get; set; } = true;
		public Material sharedMaterial { get; set; }
		public Material material
		{
			// As in Unity, the first read copies sharedMaterial, but here sharedMaterial keeps the
			// original, where Unity puts the copy in its place.
			get { if (materialInstance == null) materialInstance = sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null); return materialInstance; }
			set { materialInstance = value; }
		}
		public Material[] materials { get { return materialList ?? (materialList = new Material[] { material }); } set { materialList = value; } }
		/// <summary>
		/// Only one slot is kept: reading gives a one-element array and setting keeps just the
		/// first entry, where Unity keeps them all.
		/// </summary>
		public Material[] sharedMaterials { get { return new Material[] { sharedMaterial }; } set { sharedMaterial = value != null && value.Length > 0 ? value[0] : null; } }
	}

	public partial class MeshRenderer : Renderer { }
	public partial class SkinnedMeshRenderer : Renderer { }

	public partial class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public int[] triangles { get; set; } = new int[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
	}

	public partial class MeshFilter : Component
	{
		Mesh meshInstance;
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Unity copies sharedMesh on the first read of mesh; here mesh is the same object as
		/// sharedMesh, so edits made through it change the shared mesh.
		/// </summary>
		public Mesh mesh { get { return meshInstance ?? (meshInstance = sharedMesh ?? new Mesh()); } set { meshInstance = value; } }
	}

	public partial class Font : Object
	{
		public bool HasCharacter(char c) { return !char.IsControl(c); }
	}

	public enum FogMode { Linear = 1, ExponentialSquared = 3 }

	public sealed partial class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; }
		public static float fogDensity { get; set; }
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static Material skybox { get; set; }
	}

	public sealed partial class Gizmos
	{
		public static Color color { get; set; }
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
	}

	// ---- particles ----
	public partial class ParticleSystem : Component
	{
		bool playing;
		public bool isPlaying { get { return playing; } }
		public bool isPaused { get; private set; }
		public bool loop { get; set; }
		public float startSize { get; set; } = 1f;
		public float playbackSpeed { get; set; } = 1f;
		public uint randomSeed { get; set; }
		public float time { get; set; }

		public void Play() { Play(true); }
		public void Play(bool withChildren) { playing = true; isPaused = false; }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { playing = false; }
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren) { playing = false; isPaused = true; }
		/// <summary>
		/// This only sets time to t and ignores withChildren and restart, while Unity advances the
		/// particles by t.
		/// </summary>
		public void Simulate(float t, bool withChildren, bool restart) { time = t; }
	}

	// ---- audio ----
	public partial class AudioClip : Object
	{
	}

	public partial class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float volume { get; set; } = 1f;
		/// <summary>
		/// This is always false, since Play and the other calls here do nothing, where Unity
		/// reports true while a clip plays.
		/// </summary>
		public bool isPlaying { get { return false; } }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
		public void Play() { }
		public void PlayDelayed(float delay) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Stop() { }
	}

	// ---- animation ----
	public enum WrapMode { Loop = 2, PingPong = 4, Default = 0 }
	public enum PlayMode { StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0 }
	public enum AnimationCullingType { AlwaysAnimate = 0 }

	public partial class AnimationClip : Object
	{
		public float length { get; set; } = 1f;
	}

	public partial class AnimationState
	{
		public AnimationClip clip { get; internal set; }
		public string name { get; set; }
		public float speed { get; set; } = 1f;
		public float time { get; set; }
		public WrapMode wrapMode { get; set; }
	}

	// Clips are made on first ask (the art is not here); nothing ever plays, so IsPlaying is false.
	public partial class Animation : Behaviour, IEnumerable
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }
		public bool isPlaying { get { return false; } }

		/// <summary>
		/// An unknown name makes a new state here, where Unity gives null.
		/// </summary>
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s))
				{
					AnimationClip c = new AnimationClip();
					c.name = name;
					s = new AnimationState { clip = c, name = name };
					states[name] = s;
				}
				return s;
			}
		}

		public AnimationClip GetClip(string name) { return this[name].clip; }
		public void AddClip(AnimationClip clip, string newName) { states[newName] = new AnimationState { clip = clip, name = newName }; }
		public bool IsPlaying(string name) { return false; }
		public bool Play() { return true; }
		public bool Play(string animation) { return true; }
		public bool Play(string animation, PlayMode mode) { return true; }
		public void CrossFade(string animation) { }
		public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode) { return this[animation]; }
		public IEnumerator GetEnumerator() { return new List<AnimationState>(states.Values).GetEnumerator(); }
	}

	public struct Keyframe
	{
		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
	}

	// Evaluate interpolates linearly between the keys and holds the end values outside them.
	[Serializable]
	public partial class AnimationCurve
	{
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

		/// <summary>
		/// Unity's keys getter returns a copy; here the array itself comes back, so changing an
		/// element changes the curve.
		/// </summary>
		public Keyframe[] keys { get; set; }

		/// <summary>
		/// Unity evaluates between keys as a cubic curve shaped by the tangents, so results here
		/// match it only where that curve is a straight line; keys are read as sorted by time.
		/// </summary>
		public float Evaluate(float time)
		{
			if (keys.Length == 0)
				return 0f;
			if (time <= keys[0].time)
				return keys[0].value;
			for (int i = 1; i < keys.Length; i++)
			{
				if (time <= keys[i].time)
				{
					Keyframe a = keys[i - 1], b = keys[i];
					float span = b.time - a.time;
					return span > 0f ? Mathf.LerpUnclamped(a.value, b.value, (time - a.time) / span) : b.value;
				}
			}
			return keys[keys.Length - 1].value;
		}
	}

	public struct AnimatorStateInfo
	{
		internal int hash;
		public int nameHash { get { return hash; } }
		// nothing plays (see Animation): a state is never looping and always at its end
		public bool loop { get { return false; } }
		public float normalizedTime { get { return 1f; } }
	}

	public partial class Animator : Behaviour
	{
		int state;
		public float speed { get; set; } = 1f;
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { hash = state }; }
		public void Play(int stateNameHash) { state = stateNameHash; }
		public void Play(int stateNameHash, int layer, float normalizedTime) { state = stateNameHash; }
	}

	// ---- physics ----
	public partial class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
	}

	public partial class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = Vector3.one;
		public Vector3 center { get; set; }
	}

	public partial class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		public Vector3 center { get; set; }
	}

	public partial class CapsuleCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public Vector3 center { get; set; }
	}

	public enum CollisionFlags { None = 0 }

	// Move moves the transform by the motion; there is no ground to collide with, so isGrounded stays true.
	public partial class CharacterController : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public float height { get; set; } = 2f;
		public float radius { get; set; } = 0.5f;
		public float slopeLimit { get; set; } = 45f;
		public float stepOffset { get; set; } = 0.3f;
		public bool isGrounded { get { return true; } }
		public Vector3 velocity { get; private set; }

		public CollisionFlags Move(Vector3 motion)
		{
			transform.position += motion;
			velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
			return CollisionFlags.None;
		}
	}

	public partial class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
	}

	public struct RaycastHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
	}

	// No colliders are simulated: rays hit nothing but what the touch panel points at.
	public sealed partial class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		// What is under the finger while the touch panel taps (TouchScreen's `tap`): a ray from the screen hits it.
		public static Collider pointed;
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); hitInfo.collider = pointed; return pointed != null; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { return Raycast(ray, out hitInfo, distance); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { return false; }
	}

	// Layer names get numbers: the engine's built-in ones, then 8, 9, ... in the order they are first asked for.
	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
		int mask;

		public int value { get { return mask; } set { mask = value; } }

		public static implicit operator LayerMask(int intVal) { LayerMask m; m.mask = intVal; return m; }

		/// <summary>
		/// Unity returns -1 for a name that is not a layer; here the name gets the next free number
		/// until 32 are in use, after which -1 comes back.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName))
				return -1;
			int i = names.IndexOf(layerName);
			if (i >= 0)
				return i;
			if (names.Count >= 32)
				return -1;
			names.Add(layerName);
			return names.Count - 1;
		}
	}

	// ---- input: no touch screen, mouse or keyboard here ----
	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public sealed partial class Input
	{
		public static int touchCount { get { return 0; } }
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static Vector3 acceleration { get { return Vector3.zero; } }

		public static Touch GetTouch(int index) { return new Touch(); }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
	}
}

namespace UnityEngine.Assertions
{
	// Named by a using only (ControllerBase): the namespace needs a type to exist.
	public static class Assert
	{
	}
}
