/*
 * Holds a network opcode field and logs the object's name on Start.
 */
using UnityEngine;

public class ButtonCtrl : MonoBehaviour
{
	public Net.OpcodeType NetType;

	void Start ()
	{
		Debug.LogWarning(name);
	}
	
}
