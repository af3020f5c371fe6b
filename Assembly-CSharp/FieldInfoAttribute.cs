/*
 * Marks fields with editor metadata such as a display name, tooltip, default value and null label.
 * AttributeUsage limits it to fields.
 */
using UnityEngine;


[System.AttributeUsage(System.AttributeTargets.Field)]
public sealed class FieldInfoAttribute : System.Attribute 
{
	public object defaultValue;
	public string fieldName ;
	public bool requiredField = true;
	public string nullLabel = "None";
	public string tooltip  = string.Empty;
	public string dirtyField = string.Empty;
	public string typeRef = string.Empty;
}
