/*
 * Recolours a character's renderers for a while, for hit flashes or colour changes, and then
 * restores them. The static entry points fetch the component or add it, collecting the renderers
 * once when it is created. They then apply the colour and set a lifetime. FixedUpdate counts up,
 * and once the lifetime has passed it sets the diffuse shader back with a white _Color and removes
 * itself. Calling again while the component is active restarts the timer with the new duration.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

/*
 * 这个只能用在public material的情况下，不然必定会报错
 * 如果材质制作得不好，可能会返回缩进，有outline啊，有反光啊等等（待定）
 */

public class MaterialChange : MonoBehaviour
{
	List<Renderer> toonRenderers = new List<Renderer>();	//渲染组件
	float currentTimer;										//当前计时
	float lifeTime = 1;										//当前生命值
	/// <summary>
	/// Decided by the last renderer checked in Setup. It chooses between swapping shaders and only
	/// setting _Color.
	/// </summary>
	bool old_is_diffuse = true;								//角色初始是否为diffuse材质
	
	private bool isCanChangedShader(Shader shader)
	{
		if (shader == CharacterManager.characterDiffuseShader 
		    || shader == CharacterManager.characterBeHurtShader) {
			return true;
		}

		return false;
	}
	
	void Setup()
    {
		old_is_diffuse = true;
		// Renderers are collected only once; a later call with the list already filled just resets
		// old_is_diffuse to true.
		if (toonRenderers.Count == 0) {
			foreach (var toonRenderer in this.GetComponentsInChildren<MeshRenderer>()) {
				if (toonRenderer.sharedMaterial == null) {
					continue;
				}

				// Renderers are skipped by material name here.
				if(toonRenderer.sharedMaterial.name=="shadow"||
				   toonRenderer.sharedMaterial.name.Contains("Tex_xkMob-Qxl")){
					continue;
				}

				toonRenderers.Add(toonRenderer);//获取渲染组件

				// Reading .material gives each renderer its own material instance, so the later
				// edits leave the shared materials alone.
				old_is_diffuse = isCanChangedShader(toonRenderer.material.shader);
			}

			// Skinned renderers are added without the null-material and name checks.
			foreach (var skinnedToonRenderer in this.GetComponentsInChildren<SkinnedMeshRenderer>()) {
				toonRenderers.Add(skinnedToonRenderer);
				old_is_diffuse = isCanChangedShader(skinnedToonRenderer.material.shader);
			}
		}
	}
	
	void Restore()
    {
        setBehindDiffuse(0, Color.white);
	}
	
	void FixedUpdate()
	{
		currentTimer += Time.fixedDeltaTime;
		// For example, with a duration of 0.3 the restore happens on the first step where the
		// timer goes past 0.3.
		if (currentTimer > lifeTime) {
			Restore();
			Destroy(this);
		}
	}
	
	static MaterialChange SetupShader(GameObject go)
	{
		MaterialChange cs = go.GetComponent<MaterialChange>();
		if (cs == null) {
			cs = go.AddComponent<MaterialChange>();
			cs.Setup();//添加改变材质组件
		}

		return cs;
	}
	
	public static void StartBeHurt(GameObject go, float duration, Color color, float power)
    {
		MaterialChange cs = SetupShader(go);
		cs.setBehurt(duration, color, power);
	}
	
	public static void StartChangeColor(GameObject go, float duration, Color color)
	{
        MaterialChange cs = SetupShader(go);
        cs.setBehindDiffuse(duration, color);
    }
	
	void setBehurt(float duration, Color color, float power)
	{
		foreach (var toonRenderer in toonRenderers) {
			if(toonRenderer!=null) {
				// For a diffuse-based look, the shader is swapped to the be-hurt shader and its
				// rim is tinted; otherwise only _Color is set.
				if (old_is_diffuse) {
					toonRenderer.material.shader = CharacterManager.characterBeHurtShader;
					toonRenderer.material.SetColor("_RimColor",color);
				} else {
					toonRenderer.material.SetColor("_Color",color);
				}
			}
		}

		lifeTime = duration;
        currentTimer = 0;
	}

	void setBehindDiffuse(float duration, Color color)
	{
		foreach (var toonRenderer in toonRenderers) {
			if(toonRenderer!=null) {
				// The diffuse shader is put back only for a diffuse-based look; _Color is set in
				// both cases.
				if (old_is_diffuse) {
					toonRenderer.material.shader = CharacterManager.characterDiffuseShader;
				}
				
				toonRenderer.material.SetColor("_Color",color);
			}
		}
		
		lifeTime = duration;
		currentTimer = 0;
	}
}
