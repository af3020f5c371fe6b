/*
 * The same fading white quad as the finger light, but fixed in place and 200 units wide. Start
 * builds the mesh and hides it, StartController recenters it and fades it in over 0.1 s, and
 * EndController hides it again. Each visibility change cancels the tween named "color", so an
 * unfinished fade cannot restore a different alpha.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Guarantees the MeshFilter that createMesh fetches and writes into.
/// </summary>
[RequireComponent(typeof(MeshFilter))]
public class SlimeBackground : MonoBehaviour
{
    /// <summary>
    /// Half-size of the quad: vertices run from -100 to 100 on x and y.
    /// </summary>
    const float FingerLightSize = 100f;

    /// <summary>
    /// 设置显示状态
    /// </summary>
    /// <param name="isVisible">设置为true时表示显示，设置为false时表示隐藏。</param>
    public void SetVisible(bool isVisible)
    {
        if (isVisible)
        {
            gameObject.renderer.material.color = ColorAlphaChange(Color.white, 1);
            iTween.StopByName(gameObject, "color");
        }
        else
        {
            gameObject.renderer.material.color = ColorAlphaChange(Color.white, 0);
            iTween.StopByName(gameObject, "color");
        }
    }
    public void StartController()
    {
        transform.localPosition = Vector3.zero;
        iTween.StopByName(gameObject, "color");
        // Alpha goes from 0 to 1 with easeOutExpo, so the quad is mostly visible well before the
        // 0.1 s end.
        iTween.ValueTo(gameObject, iTween.Hash("name", "color", "from", 0.0f,
                                                     "to", 1.0f,
                                                     "time", 0.1f,
                                                     "easeType", iTween.EaseType.easeOutExpo,
                                                     "onupdate", (System.Action<float>)((nowValue) =>
        {
            gameObject.renderer.material.color = ColorAlphaChange(Color.white, nowValue);
        })));
    }

    public void EndController()
    {
        // Sets alpha straight to 0 instead of fading; stopping the "color" tween keeps a fade-in
        // still in progress from raising it again.
        gameObject.renderer.sharedMaterial.color = ColorAlphaChange(Color.white, 0);
        iTween.StopByName(gameObject, "color");
    }

    void Start()
    {
        createMesh();
        SetVisible(false);
    }


    void createMesh()
    {
        MeshFilter mFilter = GetComponent<MeshFilter>();
        Mesh mesh = new Mesh();
        List<Vector3> verts = new List<Vector3>();
        List<Vector2> uvs = new List<Vector2>();
        List<int> tris = new List<int>();


        // Corner order is top-left, top-right, bottom-left, bottom-right, and the triangle indices
        // below depend on this order.
        Vector3 p0 = new Vector3(-FingerLightSize, FingerLightSize, 0);
        Vector3 p1 = new Vector3(FingerLightSize, FingerLightSize, 0);
        Vector3 p2 = new Vector3(-FingerLightSize, -FingerLightSize, 0);
        Vector3 p3 = new Vector3(FingerLightSize, -FingerLightSize, 0);

        verts.Add(p0); uvs.Add(new Vector2(0, 0));
        verts.Add(p1); uvs.Add(new Vector2(1, 0));
        verts.Add(p2); uvs.Add(new Vector2(0, 1));
        verts.Add(p3); uvs.Add(new Vector2(1, 1));

        tris.Add(2); tris.Add(0); tris.Add(1);
        tris.Add(2); tris.Add(1); tris.Add(3);

        mesh.vertices = verts.ToArray();
        mesh.triangles = tris.ToArray();
        mesh.uv = uvs.ToArray();
        mFilter.mesh = mesh;
    }

    UnityEngine.Color ColorAlphaChange(Color iColor, float iAlpha)
    {
        return new Color(iColor.r, iColor.g, iColor.b, iAlpha);
    }
}
