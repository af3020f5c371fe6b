// Stand-in for FingerGestures (gesture and finger event types) and its TBOrbit camera script: there is no touch
// input on this machine, so no gesture is ever recognised; the types carry what the game's handlers read.
using System;
using UnityEngine;

public class FingerGestures : MonoBehaviour
{
	public enum SwipeDirection
	{
		Right = 1 << 0,
		Left = 1 << 1,
		Up = 1 << 2,
		Down = 1 << 3,
	}

	public class Finger
	{
		public int Index { get; set; }

		public Vector2 DeltaPosition { get; set; }
	}
}

public class Gesture
{
	public Vector2 Position { get; set; }
}

public class TapGesture : Gesture
{
}

public class LongPressGesture : Gesture
{
}

public class SwipeGesture : Gesture
{
	public FingerGestures.SwipeDirection Direction { get; set; }

	public Vector2 Move { get; set; }

	public float Velocity { get; set; }
}

public class PinchGesture : Gesture
{
	public float Delta { get; set; }
}

public class FingerEvent
{
	public FingerGestures.Finger Finger { get; set; }

	public Vector2 Position { get; set; }
}

public class FingerDownEvent : FingerEvent
{
}

public class FingerUpEvent : FingerEvent
{
}

public class FingerMotionEvent : FingerEvent
{
}

public class TBOrbit : MonoBehaviour
{
}
