/*
 * Keeps two hate parts, accumulation and volatilization, both starting at 1; GetValue returns
 * their sum, which is 2 for a new instance.
 */
using UnityEngine;

public class Hate
{
    public Hate()
    {
        this.Volatilization = 1;
        this.Accumulation = 1;
    }

    public float Accumulation { get; set; }
    public float Volatilization { get; set; }
    public float GetValue()
    {
        return Volatilization + Accumulation;
    }
}
