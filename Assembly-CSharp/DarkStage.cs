/*
 * Tints a scene by multiplying one colour into the materials under the root object "/Scene", the
 * skybox tint, the fog colour and a chosen set of characters. StartChange finds the component on
 * that object, or adds it, and sets a target colour. FixedUpdate then moves the current colour
 * toward that target channel by channel with SmoothDamp and applies it through changeColor.
 * Materials and their first colours are collected once in Start, so each tint is relative to the
 * starting look. Because sharedMaterials are edited, every renderer that uses them changes.
 * Destroying the component or quitting resets everything to white.
 */
using UnityEngine;

using System.Collections.Generic;

/*
 * 这个只能用在public material的情况下，不然必定会报错
 * 如果材质制作得不好，可能会返回缩进，有outline啊，有反光啊等等（待定）
 */

public class DarkStage : MonoBehaviour
{
	/// <summary>
	/// FixedUpdate animates only while this is true; ChangeColor sets it.
	/// </summary>
	public bool isAutoUpdate=false;
	/// <summary>
	/// Pairs a material with its colour at the time it was collected, so each tint multiplies the
	/// original colour rather than the previous tint.
	/// </summary>
	public class MaterialInfo
	{
		public Material myMaterial;
		public Color initColor;
	}

	List<DarkStage.MaterialInfo> materials = new List<DarkStage.MaterialInfo>();
	/// <summary>
	/// Characters tinted along with the scene. Only getCharacterMaterials fills this list.
	/// </summary>
	List<Character> characters = new List<Character>();
	/// <summary>
	/// The fog colour captured in getMats; each tint multiplies this value.
	/// </summary>
	Color targetFogColor;
	
	/// <summary>
	/// 找到场景并开始改变场景颜色
	/// </summary>
    /// <param name="targetColor"></param>
    /// <param name="_smoothTime"></param>
	public static void StartChange(Color targetColor, float _smoothTime)
	{
		var darkmb = GetGlobalDarkMB();
        if (darkmb != null)
        {
            darkmb.ChangeColor(targetColor, _smoothTime);
        }
	}

    /// <summary>
    /// 改变场景颜色
    /// </summary>
    /// <param name="targetColor"></param>
    /// <param name="_smoothTime"></param>
	public void ChangeColor(Color targetColor, float _smoothTime)
	{
		isAutoUpdate = true;
		smoothTime = _smoothTime;
		targetValue = targetColor;
	}

	void FixedUpdate()
	{
		if(isAutoUpdate && curValue!=targetValue) {
			// Only r, g and b are smoothed. changeV holds the velocity of each channel between
			// steps, and smoothTime is roughly how long a channel takes to reach its target.
			curValue.r = Mathf.SmoothDamp(curValue.r,targetValue.r,ref changeV.r,smoothTime);
			curValue.g = Mathf.SmoothDamp(curValue.g,targetValue.g,ref changeV.g,smoothTime);
			curValue.b = Mathf.SmoothDamp(curValue.b,targetValue.b,ref changeV.b,smoothTime);
			changeColor(curValue);
		}
	}
	
	public static DarkStage GetGlobalDarkMB()
    {
		// The leading slash limits Find to a root-level object named Scene.
		var go = GameObject.Find("/Scene");

        if (go != null) {
            var mb = go.GetComponent<DarkStage>();
			
			// The component is added if it is missing, so a caller gets an instance whenever the
			// scene root exists.
			if(mb == null)
			{
				mb = go.AddComponent<DarkStage>();
			}

            return mb;
        }

        return null;
    }

    /// <summary>
    /// 清理场景颜色设定
    /// </summary>
    public static void ClearGlobalDarkMB()
    {
		var go = GameObject.Find("/Scene");
		
		if (go != null) {
			// Every DarkStage on the root is destroyed, and each one's OnDestroy resets the
			// colours to white.
			var mbs = go.GetComponents<DarkStage>();
			foreach(var mb in mbs) {
				Destroy(mb);
			}
		}
    }
    
	private void Start () 
	{
		getMats();
	}
	
	void OnDestroy()
	{
		changeColor(Color.white);
	}

	/// <summary>
	/// 找到除自己和目标以外的角色，存下来
	/// </summary>
	/// <param name="selfPlayer"></param>
	public void getCharacterMaterials(Character selfPlayer)
	{
		characters.Clear();

		foreach(var ch in Singleton<CharacterManager>.I.GetCharas()) {
			if (ch == selfPlayer) {
				continue;
			}
			// The caller and its current target are left out so that they keep their normal
			// colours. selfPlayer must not be null.
			if (ch == selfPlayer.TargetObject) {
				continue;
			}
			characters.Add(ch);
		}
	}

	/// <summary>
	/// 找到场景的材质，存下来
	/// </summary>
	void getMats ()
	{
		materials.Clear();
		targetFogColor = RenderSettings.fogColor;
		
		var meshRenderers = gameObject.GetComponentsInChildren<MeshRenderer>();
		
		foreach (var meshRenderer in meshRenderers) {
			var mats = meshRenderer.sharedMaterials;
			
			for (int i=0; i<mats.Length; i++) {
				var mat = mats[i];

				// Skips null materials, duplicates (a material shared by several renderers is
				// stored once) and materials without _Color.
				if ((mat!=null) 
				    && (materials.Find(obj => obj.myMaterial==mat)==null)
				    && (mat.shader!=null)
				    && (mat.HasProperty("_Color"))) {
					materials.Add (new DarkStage.MaterialInfo() {
						myMaterial = mat,
						initColor = mat.color
					});
				}
			}
		}
		
		// The skybox is added even without _Color; changeColor falls back to _Tint for it.
		if (RenderSettings.skybox != null) {
			materials.Add(new DarkStage.MaterialInfo()
			{
				myMaterial = RenderSettings.skybox,
				initColor = RenderSettings.skybox.GetColor("_Tint"),
			});
		}
	}
	
	/// <summary>
	/// 改变场景颜色
	/// </summary>
	/// <param name="col"></param>
	public void changeColor(Color col)
	{
		//改场景材质颜色
		foreach (var mi in materials) {
			// _Color is tried first, then _Tint. For example, a col of (0.5, 0.5, 0.5, 1) on an
			// initColor of (1, 0.8, 0.6, 1) gives (0.5, 0.4, 0.3, 1).
			if(mi.myMaterial.HasProperty("_Color")) {
				mi.myMaterial.SetColor("_Color",col*mi.initColor);
			}
			else if(mi.myMaterial.HasProperty("_Tint")) {
				mi.myMaterial.SetColor("_Tint",col*mi.initColor);
			}
		}

		//改角色材质颜色
		foreach (var ch in characters) {
			if (ch != null) {
				ch.setColor(col);
			}
		}

		//改场景雾颜色
		RenderSettings.fogColor = targetFogColor*col;
	}
	
	void OnApplicationQuit()
	{
		changeColor(Color.white);
	}

	/// <summary>
	/// curValue starts at white, so the first change eases out from the untinted look.
	/// </summary>
	Color curValue = Color.white;
	Color targetValue = Color.white;
	Color changeV = Color.black;
	float smoothTime = 1;

}
