/*
 * Moves its object along a Catmull-Rom spline through the descendants of SplineRoot, taken in name
 * order, and can also interpolate their rotations with squad. Setup turns the transforms into
 * timed nodes spread evenly over Duration and pads the ends according to EndPointsMode. Begin runs
 * Setup if needed and starts playback; Update then advances the current time, finds the active
 * segment and places the object until the run ends. The string mState ("Reset", "Once", "Loop",
 * "Stopped") gates both adding points and playback.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu( "Cymevel/LJSplineControl")]
public class LJSplineControl : MonoBehaviour {
	public enum eOrientationMode
	{
		NODE,
		TANGENT
	};
	public enum eWrapMode
	{
		ONCE,
		LOOP
	};
	public enum eEndPointsMode
	{
		AUTO,
		AUTOCLOSED,
		EXPLICIT
	}
	
	public GameObject SplineRoot;
	public float Duration = 10.0f;
	public bool AutoStart = true;
	
	public eOrientationMode OrientationMode;
	public eWrapMode WrapMode;
	public eEndPointsMode EndPointsMode;
	
	private bool mRotations; 
	private List<LJSplineNode> mNodes = new List<LJSplineNode>();
	private List<Transform> mTransforms = new List<Transform>();
	private string mState = string.Empty;
	private OnEndCallbackFunc mOnEndCallback;
	private float mCurrentTime;
	private float mDeltaTime;
	private float mLimitedTime;
	private float mPathFlag;
	private float mStep;
	private bool mSetuped = false;
	
	public void Start()
	{
		DisableTransforms();
 		
		if (AutoStart)
		{
			Begin(true, float.PositiveInfinity);
		}
	}
	
	public void Setup(OnEndCallbackFunc endCallback, bool bRotations)
	{
		Reset();
		mRotations = bRotations;
		mOnEndCallback = endCallback;
		mPathFlag = 1;

		GetTransforms();		
		if (mTransforms.Count == 0)
			return ;
		
		// Closed paths spend one extra step returning to the first node, so n transforms give n
		// steps and open paths give n-1; e.g. 5 transforms over 10 s give a step of 2 closed and
		// 2.5 open.
		if (EndPointsMode == eEndPointsMode.AUTOCLOSED)
			mStep = Duration / mTransforms.Count;
		else
			mStep = Duration / (mTransforms.Count-1);
	
		Quaternion quat;
		int i;
		for (i = 0; i < mTransforms.Count; i++)
		{
			if (OrientationMode == eOrientationMode.NODE || OrientationMode == eOrientationMode.TANGENT)
			{
				if (OrientationMode == eOrientationMode.NODE)
				{
					AddPoint(mTransforms[i].position, mTransforms[i].rotation, mStep*i, new Vector2(0.0f, 1.0f));
				}
				else if (OrientationMode == eOrientationMode.TANGENT)	{
					// TANGENT mode aims each node at the next one using the node's own up; the
					// last node aims back at the first when closed, and otherwise keeps its own
					// rotation.
					if (i != mTransforms.Count-1){
						quat = Quaternion.LookRotation(mTransforms[i+1].position-mTransforms[i].position, mTransforms[i].up);
					}
					else
					{
						if (EndPointsMode == eEndPointsMode.AUTOCLOSED)						
							quat = Quaternion.LookRotation(mTransforms[0].position-mTransforms[i].position, mTransforms[i].up);
						else
							quat = mTransforms[i].rotation;
					}
					AddPoint(mTransforms[i].position, quat, mStep*i, new Vector2(0.0f, 1.0f));
				}
			}
		}

		Vector3 n0, nN;
		float len0, lenN;
		LJSplineNode P0, PN, cur, prev; 
		
		if (EndPointsMode == eEndPointsMode.AUTOCLOSED)
		{
			// The closing node is a copy of the first, timed one step after the last real node, so
			// the loop ends at Duration.
			mNodes.Add(new LJSplineNode(mNodes[0]));
			mNodes[mNodes.Count-1].Time = mStep * i;
			
			n0 = ((mNodes[1].Point - mNodes[0].Point)).normalized;
			nN = ((mNodes[mNodes.Count-2].Point-mNodes[mNodes.Count-1].Point)).normalized;
			
			len0 = (mNodes[1].Point - mNodes[0].Point).magnitude;
			lenN = (mNodes[mNodes.Count-2].Point-mNodes[mNodes.Count-1].Point).magnitude;
			
			// Phantom end nodes supply the seam tangents: P0 is placed from the start toward the
			// last real node, and PN from the closing node toward the second node, mirroring the
			// loop's neighbours.
			P0 = new LJSplineNode(mNodes[0]);
			P0.Point = mNodes[0].Point + nN*len0;
	
			PN = new LJSplineNode(mNodes[mNodes.Count-1]);
			PN.Point = mNodes[0].Point + n0*lenN;
			
			mNodes.Insert(0, P0);
			mNodes.Add(PN);
		}
		else if (EndPointsMode == eEndPointsMode.AUTO)
		{
			// Open paths repeat the first and last nodes as their own outer neighbours, so each
			// end tangent points toward the adjacent node.
			mNodes.Insert(0, mNodes[0]);
			mNodes.Add(mNodes[mNodes.Count-1]);
		}
		
		// Hermite evaluation reads one node before and two after the segment start, so at least
		// four nodes are required; EXPLICIT adds none, so its first and last transforms serve only
		// as tangent controls.
		if (mNodes.Count < 4)
		{
			throw new System.Exception("Invalid number of points");
		}
		
		if (mRotations)
		{
			for (i = 1; i < mNodes.Count; i++)
			{
				cur = mNodes[i]; 
				prev = mNodes[i-1];
				// q and -q are the same rotation; flipping a node whose dot product with its
				// predecessor is negative keeps each pair in one hemisphere, so interpolation
				// takes the short way.
				if (Quaternion.Dot(cur.Rot, prev.Rot) < 0.0f)
				{
					cur.Rot.x *= -1.0f;
					cur.Rot.y *= -1.0f;
					cur.Rot.z *= -1.0f;
					cur.Rot.w *= -1.0f;
				}
			}
		}

		mSetuped = true;
	}	
	
	public void Reset()
	{
		mTransforms.Clear();
		mNodes.Clear();
		mState = "Reset";
		mCurrentTime = 0;
		mRotations = false;
		mStep = 0;
		mSetuped = false;
	}
	
	public void AddPoint(Vector3 pos, Quaternion quat, float timeInSeconds, Vector2 easeInOut)
	{
		if (mState != "Reset")
		{
			throw new System.Exception("Cannot add points after start");
		}
		mNodes.Add(new LJSplineNode(pos, quat, timeInSeconds, easeInOut));
	}
	
	private int GetCurrentNodeIdx()
	{
		int i;
		// Returns the node that starts the segment holding mCurrentTime, scanning nodes 1 to
		// Count-2. E.g. with times 0,0,2.5,5,7.5,10,10 (AUTO, 5 transforms) a time of 3 returns 2,
		// the 2.5-5 segment; an exact hit returns that node.
		for (i = 1; i < mNodes.Count-1; i++)
		{
			if (mCurrentTime == mNodes[i].Time)
				return i;
			if (mCurrentTime < mNodes[i].Time)
				return (i > 1) ? i-1 : 1;
		}
		return 1;
	}
	private void SetNodePosRot(int nodeIdx)
	{
		this.transform.position = mNodes[nodeIdx].Point;
		if (mRotations)
			this.transform.rotation = mNodes[nodeIdx].Rot;
	}
	// Update is called once per frame
	private void Update () {
	
		if (mState == "Reset" || mState == "Stopped" || mNodes.Count < 4)
			return ;
		mDeltaTime = Time.deltaTime;
		mLimitedTime -= mDeltaTime;
		// When the time limit runs out mid-frame, the step is shortened so playback stops exactly
		// at the limit; e.g. 0.02 s left and a 0.05 s frame advance the time by 0.02 s.
		if (mLimitedTime < 0.0f)
		{
			mDeltaTime += mLimitedTime;
			mLimitedTime = 0.0f;
		}
		
		mCurrentTime += mDeltaTime * mPathFlag;
		
		bool isLimted = false;
		// ONCE clamps to 0 when going backward, or to the time of node Count-2 when going forward,
		// and marks the run as finished.
		if (mState != "Loop")
		{
			if (mPathFlag < 0 && mCurrentTime < 0)
			{
				mCurrentTime = 0.0f;
				isLimted = true;
			}
			else if (mPathFlag > 0 && mCurrentTime > mNodes[mNodes.Count-2].Time)
			{
				mCurrentTime = mNodes[mNodes.Count-2].Time;
				isLimted = true;
			}
		}
		else
		{
			// LOOP wraps into [0, end time); e.g. with an end of 10, time 10.5 becomes 0.5 and
			// time -1 becomes 9.
			mCurrentTime = Fmod(mCurrentTime, mNodes[mNodes.Count-2].Time);
			
			if (mCurrentTime < 0)
				mCurrentTime += mNodes[mNodes.Count-2].Time;
		}
		
		if (mState != "Stopped")
		{
			int firstNodeIdx = GetCurrentNodeIdx();
			if (firstNodeIdx == (mNodes.Count-2) || mCurrentTime < mNodes[firstNodeIdx].Time)
			{
				SetNodePosRot(firstNodeIdx);
			}
			else
			{
				
				// Local segment parameter; e.g. time 3 in the 2.5-5 segment gives t 0.2.
				float t = (float)(mCurrentTime - mNodes[firstNodeIdx].Time) / (float)(mNodes[firstNodeIdx+1].Time - mNodes[firstNodeIdx].Time);
	
				// With the EaseIO (0,1) that Setup assigns, Ease returns t unchanged.
				t = Ease(t, mNodes[firstNodeIdx].EaseIO.x, mNodes[firstNodeIdx].EaseIO.y);	
				transform.position = GetHermiteInternal(firstNodeIdx, t);		
				if (mRotations == true)
					transform.rotation = GetSquad(firstNodeIdx, t);
			}
		}
		
		if (isLimted || mLimitedTime <= 0)
			Stop();
	}
	
	private Quaternion GetSquad(int idxFirstPoint, float t)
	{
		Quaternion q0, q1, q2, q3;
		
		q0 = mNodes[idxFirstPoint-1].Rot;
		q1 = mNodes[idxFirstPoint].Rot;
		q2 = mNodes[idxFirstPoint+1].Rot;
		q3 = mNodes[idxFirstPoint+2].Rot;
		
		Quaternion qa, qb;
		
		qa = GetSquadIntermediate(q0, q1, q2);
		qb = GetSquadIntermediate(q1, q2, q3);
		
		return GetQuatSquad(t, q1, q2, qa, qb);
	}
	public Vector3 GetHermiteInternal(int idxFirstPoint, float t)
	{
		float t2, t3;
		t2 = t * t;
		t3 = t2 * t;
			
		Vector3 P0, P1, P2, P3;
		
		P0 = mNodes[idxFirstPoint-1].Point;
		P1 = mNodes[idxFirstPoint].Point;
		P2 = mNodes[idxFirstPoint+1].Point;
		P3 = mNodes[idxFirstPoint+2].Point;
		
		// Tension 0.5 makes the tangents Catmull-Rom: half the span between each point's two
		// neighbours.
		float tension = 0.5f;
		
		Vector3 T1, T2;
		T1 = tension*(P2-P0);
		T2 = tension*(P3-P1);
		
		float Blend1, Blend2, Blend3, Blend4;
		// Cubic Hermite basis: t 0 returns P1 and t 1 returns P2, so the curve passes through the
		// nodes.
		Blend1 = 2*t3 - 3*t2 + 1;
		Blend2 = -2*t3 + 3*t2;
		Blend3 = t3 - 2*t2+t;
		Blend4 = t3-t2;
		
		return Blend1*P1 + Blend2*P2 + Blend3*T1 + Blend4*T2;
	}
	public Vector3 GetHermiteAtTime(float timeParam)
	{
		if (timeParam >= mNodes[mNodes.Count-2].Time)
			return mNodes[mNodes.Count-2].Point;
		int i;
		for (i = 1; i < mNodes.Count-2; i++)
		{
			if (mNodes[i].Time > timeParam) 
				break ;
		}
		int idxFirstPoint = i-1;
		float t = (timeParam - mNodes[idxFirstPoint].Time ) / ( mNodes[idxFirstPoint+1].Time - mNodes[idxFirstPoint].Time);
		t = Ease(t, mNodes[idxFirstPoint].EaseIO.x, mNodes[idxFirstPoint].EaseIO.y);
		return GetHermiteInternal(idxFirstPoint, t);
	}
	
	public void OnDrawGizmos()
	{
	}
	
	protected void GetTransforms()
	{
		if (SplineRoot != null)
		{
			// Inactive children are included because DisableTransforms hides the root; order comes
			// from string comparison of names, so "p10" sorts before "p2".
			mTransforms = new List<Transform>(SplineRoot.GetComponentsInChildren<Transform>(true));
			mTransforms.Remove(SplineRoot.transform);
			mTransforms.Sort(delegate(Transform a , Transform b){ return a.name.CompareTo(b.name); });
		}
	}
	
	public void DisableTransforms()
	{
		if (SplineRoot != null)
		{
			SplineRoot.SetActive(false);
	    }
	}
	
	public void Begin(bool forward, float limitTime)
	{
		if (mSetuped == false)
			Setup(null, true);
		
		if (mSetuped == false)
			return ;

		mState = (WrapMode == eWrapMode.ONCE) ? "Once" : "Loop";
		mPathFlag = forward ? 1 : -1;
		mLimitedTime = limitTime;
	}

	public void Stop()
	{
		if (!mSetuped)	
			return ;
		mState = "Stopped";
		if (mOnEndCallback != null)
			mOnEndCallback();
	}
	public bool IsMoving()
	{
		return mState == "Once" || mState == "Loop";
	}
	public float GetNodeDuration()
	{
		return mStep;
	}
	public float ToNodeDuration(bool forward, string transName, float defValue)
	{
		if (mSetuped == false)
			Setup(null, true);
		
		if (mSetuped == false)
			return defValue;

		// Gives the time to travel from the current position to the named node, wrapping past the
		// path end when needed. E.g. with an end of 10, current time 3 and the node at 6: forward
		// gives 3 and backward gives 3+10-6 = 7.
		int transIdx = TransNameToNodeIndex(transName);
		if (transIdx < 0)
			return defValue;		
		if (mNodes[transIdx].Time > mCurrentTime)
			return forward ? mNodes[transIdx].Time - mCurrentTime : mCurrentTime + mNodes[mNodes.Count-2].Time - mNodes[transIdx].Time;
		else if (mNodes[transIdx].Time < mCurrentTime)
			return forward ? mNodes[mNodes.Count-2].Time - mCurrentTime + mNodes[transIdx].Time : mCurrentTime - mNodes[transIdx].Time;
		return 0.0f;
	}
	
	public void SetToNode(int transIdx)
	{
		if (mSetuped == false)
			Setup(null, true);
		
		if (mSetuped == false)
			return ;
		
		int idx = TransIndexToNodeIndex(transIdx);
		if (idx < 0)
			return ;
		SetNodePosRot(idx);
		mCurrentTime = mNodes[idx].Time;		
	}
	
	public void SetToNode(string transName)
	{
		if (mSetuped == false)
			Setup(null, true);
		
		if (mSetuped == false)
			return ;

		int idx = TransNameToNodeIndex(transName);
		if (idx < 0)
			return ;
		SetNodePosRot(idx);
		mCurrentTime = mNodes[idx].Time;
	}
	
	protected int TransIndexToNodeIndex(int transIdx)
	{
		if (transIdx < 0 || transIdx >= this.mTransforms.Count || this.mNodes.Count < this.mTransforms.Count)
			return -1;
		// Padded modes insert one node at the front, so transform i becomes node i+1.
		return (EndPointsMode != eEndPointsMode.EXPLICIT) ? (transIdx+1) : transIdx;	
	}
	
	protected int TransNameToNodeIndex(string transName)
	{
		for (int i = 0; i < mTransforms.Count; i++)
		{
			if (string.Compare(transName, this.mTransforms[i].name, true) == 0)
				return TransIndexToNodeIndex(i);
		}
		return -1;
	}
	
	public float GetQuatLength(Quaternion q)
	{
		return Mathf.Sqrt(q.x*q.x + q.y*q.y + q.z*q.z + q.w*q.w);
	}
	
	public Quaternion GetQuatConjugate(Quaternion q)
	{
		// The conjugate equals the inverse only for unit quaternions, which transform rotations
		// are.
		return (new Quaternion(-q.x, -q.y, -q.z, q.w));
	}
	public Quaternion GetQuatLog(Quaternion q)
	{
		// For a unit q = (v sin θ, cos θ) the log is (v θ, 0); when sin θ is near zero the vector
		// part is returned unscaled.
		Quaternion res = q;
		res.w = 0;
		if (Mathf.Abs(q.w) < 1.0f)
		{
			float theta = Mathf.Acos(q.w);
			float sin_theta = Mathf.Sin(theta);
			if (Mathf.Abs(sin_theta) > 0.0001)
			{
				float coef = theta / sin_theta;
				res.x = q.x*coef;
				res.y = q.y*coef;
				res.z = q.z*coef;
			}
		}
		return res;
	}
	public Quaternion GetQuatExp (Quaternion q)
	{
		Quaternion res = q;
		float	fAngle = Mathf.Sqrt(q.x*q.x + q.y*q.y + q.z*q.z);
		float	fSin = Mathf.Sin(fAngle);
		res.w = Mathf.Cos(fAngle);
		if ( Mathf.Abs(fSin) > 0.0001 )
		{
			float fCoef = fSin/fAngle;
			res.x = fCoef*q.x;
			res.y = fCoef*q.y;
			res.z = fCoef*q.z;
		}
		return res;
	}
	public Quaternion GetQuatSquad(float t, Quaternion q0, Quaternion q1, Quaternion a0, Quaternion a1)
	{
		// Squad blends the direct slerp with the slerp of the control rotations by 2t(1-t). That
		// weight is 0 at both ends and 0.5 in the middle, so the endpoints are exact.
		float h = 2*t*(1-t);
		Quaternion res1 = this.Slerp(q0, q1, t);
		Quaternion res2 = this.Slerp(a0, a1, t);
		Quaternion res = this.Slerp(res1, res2, h);
		return res;		
	}
	public Quaternion GetSquadIntermediate(Quaternion q0, Quaternion q1, Quaternion q2)
	{
		// Control rotation s = q1·exp(-(log(q1⁻¹q0) + log(q1⁻¹q2))/4), which keeps the rotation
		// curve smooth across q1.
		Quaternion inv, exp;
		inv = GetQuatConjugate(q1);
		Quaternion q01, q12;
		q01 = GetQuatLog(inv * q0);
		q12 = GetQuatLog(inv * q2);
		exp = new Quaternion(-0.25f*(q01.x + q12.x), -0.25f*(q01.y + q12.y), 
								-0.25f*(q01.z + q12.z), -0.25f*(q01.w + q12.w));
		return q1 * GetQuatExp(exp);
	}
	
	public float Ease(float t, float k1, float k2)
	{
		// Sine ease-in over [0,k1], linear over [k1,k2] and sine ease-out over [k2,1], divided by
		// the total so the result runs from 0 to 1.
		float sum = k1*2/Mathf.PI + k2 - k1 + (1-k2)*2/Mathf.PI;
		float t2;
		if (t < k1)
		{
			t2 = k1 * 2 / Mathf.PI * (Mathf.Sin(t/k1 * Mathf.PI/2 - Mathf.PI/2) + 1);
		}
		else if (t < k2)
		{
			t2 = 2*k1/Mathf.PI + t - k1;
		}
		else 
		{
			t2 = 2*k1/Mathf.PI + k2 - k1 + ((1-k2) * 2 / Mathf.PI * Mathf.Sin((t-k2)/(1-k2) * Mathf.PI/2));
		}
		return t2 / sum;
	}
	
	public Quaternion Slerp(Quaternion p, Quaternion q, float t)
    {
		Quaternion ret;
        float cosine = Quaternion.Dot(p, q);

        if ((1.0f + cosine) > 0.00001)
        {
            float coeff0, coeff1;
            if ((1.0f - cosine) > 0.00001)
            {
				float omega = Mathf.Acos(cosine);
				float inv_sin = 1.0f / Mathf.Sin(omega);
				coeff0 = Mathf.Sin((1.0f - t) * omega) * inv_sin;
				coeff1 = Mathf.Sin(t*omega) * inv_sin;
            }
            else
            {
                coeff0 = 1.0f - t;
                coeff1 = t;
            }

            ret.x = coeff0 * p.x + coeff1 * q.x;
            ret.y = coeff0 * p.y + coeff1 * q.y;
            ret.z = coeff0 * p.z + coeff1 * q.z;
			ret.w = coeff0 * p.w + coeff1 * q.w;
        }
        else
        {
			float coeff0 = Mathf.Sin((1.0f - t) * Mathf.PI * 0.5f);
			float coeff1 = Mathf.Sin(t*Mathf.PI*0.5f);
            ret.x = coeff0 * p.x - coeff1 * p.y;
            ret.y = coeff0 * p.y + coeff1 * p.x;
            ret.z = coeff0 * p.z - coeff1 * p.w;
            ret.w = p.z;
        }

        return ret;
    }
	
	float Fmod(float a, float b)
	{
		// Floored modulo: the result takes the sign of b, unlike C#'s %.
		return a - b*Mathf.Floor(a / b); 
	}
}
