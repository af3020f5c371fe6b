// Stand-in for the A* Pathfinding Project: a flat grid of nodes made on demand (GridGraph), a straight-line path
// between two points (Seeker.StartPath), and AIPath taking its object to its target.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public class GraphNode
	{
		public Vector3 position;

		public uint Penalty { get; set; }
	}

	public struct NNInfo
	{
		public GraphNode node;

		public NNInfo(GraphNode node)
		{
			this.node = node;
		}
	}

	public delegate void OnPathDelegate(Path p);

	public class Path
	{
		public List<GraphNode> path = new List<GraphNode>();
		public List<Vector3> vectorPath = new List<Vector3>();
	}

	// The cells of a flat grid, each node made when first asked for.
	public class GridGraph
	{
		public float nodeSize = 1f;
		Dictionary<long, GraphNode> nodes = new Dictionary<long, GraphNode>();

		public GraphNode GetNode(Vector3 position)
		{
			int x = Mathf.RoundToInt(position.x / nodeSize), z = Mathf.RoundToInt(position.z / nodeSize);
			long key = ((long)x << 32) ^ (uint)z;
			GraphNode node;
			if (!nodes.TryGetValue(key, out node))
			{
				node = new GraphNode { position = new Vector3(x * nodeSize, 0f, z * nodeSize) };
				nodes[key] = node;
			}
			return node;
		}

		public List<GraphNode> GetNodesInArea(Bounds b)
		{
			List<GraphNode> list = new List<GraphNode>();
			for (float x = Mathf.Round(b.min.x / nodeSize) * nodeSize; x <= b.max.x; x += nodeSize)
				for (float z = Mathf.Round(b.min.z / nodeSize) * nodeSize; z <= b.max.z; z += nodeSize)
					list.Add(GetNode(new Vector3(x, 0f, z)));
			return list;
		}
	}

	// The graphs of the scan; gridGraph is its grid graph.
	public class AstarData
	{
		public GridGraph gridGraph;
	}
}

public class AstarPath : MonoBehaviour
{
	public static AstarPath active;

	public Pathfinding.GridGraph graph = new Pathfinding.GridGraph();
	public Pathfinding.AstarData astarData;

	protected virtual void Awake()
	{
		active = this;
		astarData = new Pathfinding.AstarData { gridGraph = graph };
	}

	protected virtual void OnDestroy()
	{
		if (active == this) active = null;
	}

	public Pathfinding.NNInfo GetNearest(Vector3 position)
	{
		return new Pathfinding.NNInfo(graph.GetNode(position));
	}
}

public class Seeker : MonoBehaviour
{
	// The straight line from start to end over the grid's nodes, handed to callback at once.
	public Pathfinding.Path StartPath(Vector3 start, Vector3 end, Pathfinding.OnPathDelegate callback)
	{
		Pathfinding.GridGraph graph = AstarPath.active != null ? AstarPath.active.graph : new Pathfinding.GridGraph();
		Pathfinding.Path p = new Pathfinding.Path();
		int steps = Mathf.Max(1, Mathf.CeilToInt(Vector3.Distance(start, end) / graph.nodeSize));
		for (int i = 0; i <= steps; ++i)
		{
			Pathfinding.GraphNode node = graph.GetNode(Vector3.Lerp(start, end, (float)i / steps));
			if (p.path.Count == 0 || p.path[p.path.Count - 1] != node) p.path.Add(node);
		}
		p.vectorPath.Add(start);
		p.vectorPath.Add(end);
		if (callback != null) callback(p);
		return p;
	}
}

// Turns its object towards target at turningSpeed degrees a second and moves it there in a straight line at speed
// (through its CharacterController when it has one), until it is within endReachedDistance.
public class AIPath : MonoBehaviour
{
	public Transform target;
	public float speed = 3f;
	public float turningSpeed = 5f;
	public bool usePenalty = true;
	public float endReachedDistance = 0.2f;

	protected virtual void Update()
	{
		if (target == null) return;
		Vector3 dir = target.position - transform.position;
		dir.y = 0f;
		if (dir.magnitude <= endReachedDistance) return;
		transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(dir), turningSpeed * Time.deltaTime);
		Vector3 step = dir.normalized * Mathf.Min(speed * Time.deltaTime, dir.magnitude);
		CharacterController cc = GetComponent<CharacterController>();
		if (cc != null) cc.Move(step);
		else transform.position += step;
	}
}
