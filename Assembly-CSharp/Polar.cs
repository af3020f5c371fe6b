/*
 * Holds spherical coordinates: `d` is the length, `v` is the angle in degrees down from +Y, and
 * `h` is the angle in degrees in the XZ plane from +X toward +Z. The vector constructor and
 * `GetPos` convert in opposite directions. For example, (0, 0, 2) gives d = 2, v = 90 and h = 90,
 * and `GetPos` rebuilds (0, 0, 2).
 */
using System;
using UnityEngine;

public class Polar
{
    public float d;
    public float h;
    public float v;
    
    public Polar()
    {
    }
    
    public Polar(Vector3 pos)
    {
        d = pos.magnitude;
        v = Mathf.Atan2(Mathf.Sqrt(pos.x*pos.x + pos.z*pos.z),pos.y)*Mathf.Rad2Deg;
        h = Mathf.Atan2(pos.z,pos.x)*Mathf.Rad2Deg;
    }
    
    /// <summary>
    /// The parameters come in the order d, v, h, which differs from the order the fields are
    /// declared.
    /// </summary>
    public Polar(float d_, float v_, float h_)
    {
        d = d_;
        v = v_;
        h = h_;
    }
    
    public System.Object Clone()
    {
        Polar polar = new Polar();
        polar.d = d;
        polar.h = h;
        polar.v = v;
        return polar;
    }
    
    public Vector3 GetPos()
    {
        return Direction * d;
    }
    
    public static Polar Lerp(Polar a, Polar b, float rate)
    {
        // `LerpAngle` blends the angles the short way around the 360° wrap, while the distance is
        // blended linearly.
        return new Polar(Mathf.Lerp(a.d, b.d, rate), Mathf.LerpAngle(a.v, b.v, rate), Mathf.LerpAngle(a.h, b.h, rate));
    }
    
    public Vector3 Direction
    {
        get
        {
            return new Vector3(Mathf.Sin(v * Mathf.Deg2Rad) * Mathf.Cos(h * Mathf.Deg2Rad), Mathf.Cos(v * Mathf.Deg2Rad),
                Mathf.Sin(v * Mathf.Deg2Rad) * Mathf.Sin(h * Mathf.Deg2Rad));
        }
    }
    
    public override string ToString()
    {
        return "[d: " + d + "h:" + h + ", v: " + v + "]";
    }
}
