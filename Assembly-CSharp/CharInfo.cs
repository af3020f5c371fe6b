/*
 * Per-character settings set in the Inspector: the death effect with its delay and offset, foot
 * dust, shadow, hiding of the impact effect, and a display offset, scale and step offset.
 */
using UnityEngine;

public class CharInfo : MonoBehaviour
{
    public GameObject deadEffect;
    public float deadEffectDelay;
    public Vector3 deadEffectOffset = Vector3.zero;
    public bool hasFootDust = true;
    public bool hasShadow = true;
    public bool hiddenDamageImapctEffect;

    public Vector3 fakeOffset = Vector3.zero;
	public Vector3 fakeScale = Vector3.one;
	public float stepOffset = 0.1f;
}
