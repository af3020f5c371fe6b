// Stand-in for the engine's trigger events (part of its physics): after each FixedUpdate, every pair of live,
// enabled colliders of which one is a trigger and one object has a Rigidbody or a CharacterController sends
// OnTriggerEnter(other collider) to the behaviours of both objects when their boxes first overlap, and
// OnTriggerExit when they part. A collider's box: BoxCollider center/size, Sphere/Capsule/CharacterController
// center and radius/height, others a unit box, all through the object's position, rotation and scale.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Triggers
	{
		static readonly HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();

		internal static void Clear()
		{
			touching.Clear();
		}

		internal static void Step()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject go in EngineHost.gameObjects.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy)
					continue;
				foreach (Component c in go.components)
				{
					Collider col = c as Collider;
					if (col != null && !col.destroyed && col.enabled)
						colliders.Add(col);
				}
			}
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			List<KeyValuePair<Collider, Collider>> entered = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < colliders.Count; i++)
			{
				Collider a = colliders[i];
				Bounds ba = Box(a);
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider b = colliders[j];
					if (a.owner == b.owner || !(a.isTrigger || b.isTrigger) || !(Moves(a) || Moves(b)))
						continue;
					if (!Overlap(ba, Box(b)))
						continue;
					KeyValuePair<Collider, Collider> pair = new KeyValuePair<Collider, Collider>(a, b);
					now.Add(pair);
					if (!touching.Contains(pair))
						entered.Add(pair);
				}
			}
			List<KeyValuePair<Collider, Collider>> left = new List<KeyValuePair<Collider, Collider>>();
			foreach (KeyValuePair<Collider, Collider> pair in touching)
				if (!now.Contains(pair))
					left.Add(pair);
			touching.Clear();
			touching.UnionWith(now);
			foreach (KeyValuePair<Collider, Collider> pair in entered)
			{
				Send(pair.Key, "OnTriggerEnter", pair.Value);
				Send(pair.Value, "OnTriggerEnter", pair.Key);
			}
			foreach (KeyValuePair<Collider, Collider> pair in left)
			{
				Send(pair.Key, "OnTriggerExit", pair.Value);
				Send(pair.Value, "OnTriggerExit", pair.Key);
			}
		}

		static bool Moves(Collider c)
		{
			return c is CharacterController || c.owner.GetComponentNoAdd(typeof(Rigidbody)) != null;
		}

		static bool Overlap(Bounds a, Bounds b)
		{
			return a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y && a.min.z <= b.max.z && b.min.z <= a.max.z;
		}

		// The world box around the collider's shape.
		static Bounds Box(Collider c)
		{
			Vector3 center = Vector3.zero, size = Vector3.one;
			if (c is BoxCollider)
			{
				center = ((BoxCollider)c).center;
				size = ((BoxCollider)c).size;
			}
			else if (c is SphereCollider)
			{
				center = ((SphereCollider)c).center;
				size = Vector3.one * ((SphereCollider)c).radius * 2f;
			}
			else if (c is CapsuleCollider)
			{
				CapsuleCollider cc = (CapsuleCollider)c;
				center = cc.center;
				size = new Vector3(cc.radius * 2f, Mathf.Max(cc.height, cc.radius * 2f), cc.radius * 2f);
			}
			else if (c is CharacterController)
			{
				CharacterController cc = (CharacterController)c;
				center = cc.center;
				size = new Vector3(cc.radius * 2f, Mathf.Max(cc.height, cc.radius * 2f), cc.radius * 2f);
			}
			Transform t = c.transform;
			Bounds box = new Bounds(t.TransformPoint(center), Vector3.zero);
			for (int k = 0; k < 8; k++)
			{
				Vector3 corner = center + new Vector3((k & 1) == 0 ? -size.x : size.x, (k & 2) == 0 ? -size.y : size.y, (k & 4) == 0 ? -size.z : size.z) * 0.5f;
				box.Encapsulate(t.TransformPoint(corner));
			}
			return box;
		}

		// Sends the message with the other collider to the live, enabled behaviours of the collider's object.
		static void Send(Collider c, string message, Collider other)
		{
			if (c.destroyed || c.owner.destroyed)
				return;
			foreach (Component comp in c.owner.components.ToArray())
			{
				MonoBehaviour b = comp as MonoBehaviour;
				if (b == null || b.destroyed || !b.enabled || !b.owner.activeInHierarchy)
					continue;
				MethodInfo m = EngineHost.FindMessage(b.GetType(), message);
				if (m != null && m.GetParameters().Length == 1)
					EngineHost.Invoke(b, m, new object[] { other });
			}
		}
	}
}
