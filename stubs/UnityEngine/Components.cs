// Stand-in for the Unity engine's components and assets: physics is plain (a Rigidbody moves by its
// velocity; a WheelCollider's torques push its body), audio, animation, particles, cameras, lights
// and renderers only hold their values (no sound, no rendering).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity, centerOfMass;
		public float mass = 1, drag, angularDrag = 0.05f, maxAngularVelocity = 7;
		public bool isKinematic, useGravity = true, freezeRotation;
		public RigidbodyConstraints constraints;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		Vector3 Change(Vector3 f, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: return f * Time.fixedDeltaTime / mass;
				case ForceMode.Acceleration: return f * Time.fixedDeltaTime;
				case ForceMode.Impulse: return f / mass;
				default: return f;
			}
		}
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode) { if (!isKinematic) velocity += Change(force, mode); }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
		public void AddRelativeForce(Vector3 force) { AddForce(transform.TransformDirection(force)); }
		public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.TransformDirection(force), mode); }
		public void AddTorque(Vector3 torque) { AddTorque(torque, ForceMode.Force); }
		/// <summary>
		/// Torque is divided by mass, where Unity divides it by the inertia tensor.
		/// </summary>
		public void AddTorque(Vector3 torque, ForceMode mode) { if (!isKinematic) angularVelocity += Change(torque, mode); }
		public void AddTorque(float x, float y, float z) { AddTorque(new Vector3(x, y, z)); }
		public void AddRelativeTorque(Vector3 torque) { AddTorque(transform.TransformDirection(torque)); }
		public void AddRelativeTorque(Vector3 torque, ForceMode mode) { AddTorque(transform.TransformDirection(torque), mode); }
		public void MovePosition(Vector3 p) { transform.position = p; }
		public void MoveRotation(Quaternion q) { transform.rotation = q; }
		public void Sleep() { velocity = angularVelocity = Vector3.zero; }
		public void WakeUp() { }

		internal void Step(float dt)
		{
			// Only velocity moves the body: useGravity and Physics.gravity are not read, so
			// nothing falls, and there are no collisions, unlike Unity.
			if (isKinematic || destroyed || !gameObject.activeInHierarchy) return;
			if (drag > 0) velocity *= Mathf.Clamp01(1 - drag * dt);
			Vector3 v = velocity, w = angularVelocity;
			if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0;
			if (freezeRotation) w = Vector3.zero;
			if ((constraints & RigidbodyConstraints.FreezeRotationX) != 0) w.x = 0;
			if ((constraints & RigidbodyConstraints.FreezeRotationY) != 0) w.y = 0;
			if ((constraints & RigidbodyConstraints.FreezeRotationZ) != 0) w.z = 0;
			transform.position += v * dt;
			if (w.sqrMagnitude > 0) transform.rotation = Quaternion.AngleAxis(w.magnitude * dt * Mathf.Rad2Deg, w) * transform.rotation;
		}
	}

	public class RaycastHit { public Vector3 point, normal; public float distance; public Collider collider; public Transform transform; }

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		// A flat ground at y = 0.
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			return direction.y < 0 && origin.y >= 0 && origin.y / -direction.normalized.y <= distance;
		}
		public static bool Raycast(Vector3 origin, Vector3 direction) { return Raycast(origin, direction, float.PositiveInfinity); }

		internal static void Step(float dt)
		{
			var bodies = Engine.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).ToList();
			foreach (var w in bodies.OfType<WheelCollider>()) w.Step(dt);
			foreach (var b in bodies.OfType<Rigidbody>()) b.Step(dt);
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
		bool enabled_ = true;
		public bool enabled { get { return enabled_; } set { enabled_ = value; } }
		public Rigidbody attachedRigidbody { get { for (var t = transform; t != null; t = t.parent) { var r = t.gameObject.components.OfType<Rigidbody>().FirstOrDefault(); if (r != null) return r; } return null; } }
	}
	public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }
	public class SphereCollider : Collider { public Vector3 center; public float radius = 0.5f; }
	public class MeshCollider : Collider { }
	public class CapsuleCollider : Collider { }

	public struct WheelHit { public Vector3 point, normal, forwardDir, sidewaysDir; public float force, forwardSlip, sidewaysSlip; public Collider collider; }
	public struct JointSpring { public float spring, damper, targetPosition; }
	public struct JointMotor { public float targetVelocity, force; public bool freeSpin; }
	public struct JointLimits { public float min, max; }
	public struct JointDrive { public float positionSpring, positionDamper, maximumForce; }
	public class WheelFrictionCurve { public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness = 1; }

	public class WheelCollider : Collider
	{
		public float motorTorque, brakeTorque, steerAngle, mass = 1, radius = 0.5f, suspensionDistance = 0.1f, wheelDampingRate = 0.25f;
		public float rpm { get; internal set; }
		/// <summary>
		/// Measured from the wheel's own height over the flat ground, within 0.01 of its radius,
		/// with no suspension travel as in Unity.
		/// </summary>
		public bool isGrounded { get { return transform.position.y - radius <= 0.01f; } }
		public JointSpring suspensionSpring;
		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve(), sidewaysFriction = new WheelFrictionCurve();
		public Vector3 center;
		public bool GetGroundHit(out WheelHit hit)
		{
			// Slip and force are left at zero and the collider is null, where Unity fills them
			// from the contact.
			hit = new WheelHit { point = new Vector3(transform.position.x, 0, transform.position.z), normal = Vector3.up, forwardDir = transform.forward };
			return isGrounded;
		}

		// Motor torque pushes the nearest body up the hierarchy along the wheel's own forward axis,
		// where the wheel faces; brake torque slows it towards rest; rpm follows the ground speed.
		internal void Step(float dt)
		{
			var body = attachedRigidbody;
			if (body == null || body.isKinematic) return;
			Vector3 fwd = transform.forward;
			float r = radius > 0 ? radius : 0.5f;
			float speed = Vector3.Dot(body.velocity, fwd);
			// steerAngle, mass, the suspension and the friction curves are not read, unlike Unity.
			// Torque 100, radius 0.5, body mass 200 and dt 0.02 give dv = 0.02.
			float dv = motorTorque / r / body.mass * dt;
			float brake = Math.Abs(brakeTorque) / r / body.mass * dt;
			float next = speed + dv;
			if (brake > 0) next = Math.Abs(next) <= brake ? 0 : next - Math.Sign(next) * brake;
			body.velocity += fwd * (next - speed);
			rpm = next / (2 * Mathf.PI * r) * 60;
		}
	}

	public class HingeJoint : Component
	{
		public JointSpring spring;
		public JointMotor motor;
		public JointLimits limits;
		public bool useSpring, useMotor, useLimits;
		public Vector3 anchor, connectedAnchor, axis;
		public Rigidbody connectedBody;
	}
	public class ConfigurableJoint : Component { public JointDrive zDrive, xDrive, yDrive; public Vector3 targetPosition; }

	public class AudioClip : Object { public float length = 1; }
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1, minDistance = 1, maxDistance = 500, time;
		public bool loop, mute, playOnAwake = true;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true after the clip's length has passed, where Unity lowers it when a
		/// clip that does not loop ends; PlayOneShot does nothing.
		/// </summary>
		public void Play() { isPlaying = true; time = 0; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip c) { }
		public void PlayOneShot(AudioClip c, float v) { }
	}
	public static class AudioListener { public static float volume = 1; public static bool pause; }

	public enum WrapMode { Default, Once, Loop, PingPong, ClampForever }
	public class AnimationClip : Object { public float length = 1; public WrapMode wrapMode; }
	public class AnimationState { public float speed = 1, time, weight = 1, normalizedTime; public bool enabled; public WrapMode wrapMode; public float length = 1; }
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		public WrapMode wrapMode;
		public bool isPlaying { get; private set; }
		public string playing;
		/// <summary>
		/// Any name gets a new state and Play answers true, where Unity gives null for a clip it
		/// lacks and false when it cannot play it.
		/// </summary>
		public AnimationState this[string n] { get { AnimationState s; if (!states.TryGetValue(n, out s)) states[n] = s = new AnimationState(); return s; } }
		public bool Play() { isPlaying = true; return true; }
		public bool Play(string n) { isPlaying = true; playing = n; return true; }
		public void CrossFade(string n) { Play(n); }
		public void Stop() { isPlaying = false; }
		public bool IsPlaying(string n) { return isPlaying && playing == n; }
	}
	public class Animator : Behaviour
	{
		Dictionary<string, object> values = new Dictionary<string, object>();
		public float speed = 1;
		public void SetBool(string n, bool v) { values[n] = v; }
		public bool GetBool(string n) { object v; return values.TryGetValue(n, out v) && (bool)v; }
		public void SetFloat(string n, float v) { values[n] = v; }
		public void SetInteger(string n, int v) { values[n] = v; }
		public void SetTrigger(string n) { values[n] = true; }
		public void Play(string n) { }
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true, enabled = true;
		public float minSize, maxSize, minEnergy, maxEnergy, minEmission, maxEmission;
		public Vector3 localVelocity, worldVelocity;
		public void ClearParticles() { }
		public void Emit() { }
	}
	public class ParticleSystem : Component { public float emissionRate, startSize, startSpeed; public bool enableEmission = true; public void Play() { } public void Stop() { } }

	public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
	public enum RenderingPath { UsePlayerSettings = -1, VertexLit, Forward, DeferredLighting }
	public class Camera : Behaviour
	{
		public RenderingPath renderingPath = RenderingPath.UsePlayerSettings;
		public float fieldOfView = 60, farClipPlane = 1000, nearClipPlane = 0.3f, depth, orthographicSize = 5;
		public bool orthographic, hdr;
		public Color backgroundColor;
		public CameraClearFlags clearFlags;
		public DepthTextureMode depthTextureMode;
		public int cullingMask = -1;
		/// <summary>
		/// With no active camera tagged MainCamera it falls back to any camera at all, where Unity
		/// returns null.
		/// </summary>
		public static Camera main { get { return Engine.Live().Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null) ?? Engine.Live().SelectMany(g => g.components).OfType<Camera>().FirstOrDefault(); } }
	}
	public enum LightType { Spot, Directional, Point }
	public enum LightShadows { None, Hard, Soft }
	public class Light : Behaviour { public Color color = Color.white; public float intensity = 1, range = 10, spotAngle = 30, shadowStrength = 1; public LightType type; public LightShadows shadows; }
	public class LensFlare : Behaviour { public float brightness = 1; public Color color; }
	public class Projector : Behaviour { }

	/// <summary>
	/// Never null: an unknown name still gives a shader, where Unity returns null.
	/// </summary>
	public class Shader : Object { public static Shader Find(string n) { return new Shader { name = n }; } }
	public class Texture : Object { public virtual int width { get; set; } public virtual int height { get; set; } public FilterMode filterMode; public TextureWrapMode wrapMode; }
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum CursorMode { Auto, ForceSoftware }
	public enum TextureWrapMode { Repeat, Clamp }
	public class Material : Object
	{
		Dictionary<string, object> props = new Dictionary<string, object>();
		public Material() { }
		public Material(Material source) { props = new Dictionary<string, object>(source.props); name = source.name; shader = source.shader; }
		public Material(Shader s) { shader = s; }
		public Shader shader;
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset, mainTextureScale = new Vector2(1, 1);
		public void SetColor(string n, Color c) { props[n] = c; }
		public Color GetColor(string n) { object v; return props.TryGetValue(n, out v) ? (Color)v : Color.white; }
		public void SetTexture(string n, Texture t) { props[n] = t; }
		public Texture GetTexture(string n) { object v; return props.TryGetValue(n, out v) ? (Texture)v : null; }
		public void SetFloat(string n, float f) { props[n] = f; }
		public float GetFloat(string n) { object v; return props.TryGetValue(n, out v) ? (float)v : 0; }
	}
	public class Renderer : Component
	{
		Material[] mats;
		public bool enabled = true, castShadows, receiveShadows;
		/// <summary>
		/// material and sharedMaterial are the same object, where Unity's material gives a copy
		/// owned by this renderer.
		/// </summary>
		public Material material { get { return materials[0]; } set { materials = new[] { value }; } }
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { return mats ?? (mats = new[] { new Material { name = name } }); } set { mats = value; } }
		public Material[] sharedMaterials { get { return materials; } set { materials = value; } }
		/// <summary>
		/// True whenever the renderer is on and its object active; in Unity it means some camera
		/// sees it.
		/// </summary>
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh; }
	public class LineRenderer : Renderer { }
	public class TrailRenderer : Renderer { public float time = 5; }
	public class Sprite : Object { }
	public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
	public class Mesh : Object { public Vector3[] vertices = new Vector3[0]; }
	public class MeshFilter : Component { public Mesh mesh, sharedMesh; }
	public class Font : Object { }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public class TextMesh : Component { public string text = ""; public Color color = Color.white; public int fontSize; public float characterSize = 1; public Font font; public TextAnchor anchor; }
	public class GUITexture : Behaviour { public Texture texture; public Color color; public Rect pixelInset; }
	public class GUIText : Behaviour { public string text; public Color color; }
	public class PhysicMaterial : Object { public float dynamicFriction, staticFriction, bounciness; }

	public class Cubemap : Texture { }
	public class Flare : Object { }
}
