/*
 * Switches the shader on every material of the child mesh renderers between a normal and a
 * selected shader. Start collects the materials, and setSelectMode swaps them only when the mode
 * actually changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildSelect : MonoBehaviour
{

	private bool selecte_mode = false;

	public Shader normal_shader;
	public Shader selected_shader;

	private List<Material> material_list = new List<Material> ();

	public bool updateNow;

	public void setSelectMode (bool enable)
	{
		// Repeated calls with the same mode return here, so the rim power is not set again.
		if (selecte_mode == enable)
		{
			return;
		}
		selecte_mode = enable;
		if (enable)
		{
			foreach (Material one in material_list)
			{
				one.shader = selected_shader;
				one.SetFloat ("_RimPower", 2.0f);
			}
		}
		else
		{
			foreach (Material one in material_list)
			{
				one.shader = normal_shader;
			}
		}
	}

	// Use this for initialization
	void Start ()
	{
		MeshRenderer[] meshRenderers = GetComponentsInChildren<MeshRenderer> ();
		foreach (MeshRenderer one in meshRenderers)
		{
			// Renderer.materials returns this renderer's own material instances, so the swap does
			// not touch other objects sharing the asset.
			foreach (Material mat in one.materials)
			{
				material_list.Add (mat);
			}
		}
	}
}
