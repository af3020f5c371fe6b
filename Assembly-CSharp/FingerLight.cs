/*
 * Draws a white quad that follows a finger along its local y axis, fading in on touch and growing
 * with distance. Start builds the mesh, starts an endless scale pulse and hides the quad.
 * StartController resets and fades it in, MoveController places and sizes it, and EndController
 * hides it. mFingerLightScale is shared: MoveController sets it and the pulse callback reads it on
 * every update.
 */
using UnityEngine;
using System.Collections.Generic;

public class FingerLight : MonoBehaviour
{

    const float InitLightScale = 0.01f;
    /// <summary>
    /// Half the quad's edge, so the vertices span -48 to 48, a 96-unit square.
    /// </summary>
    const float FingerLightSize = 48f;
    float mFingerLightScale = InitLightScale;

    /// <summary>
    /// 设置显示状态
    /// </summary>
    /// <param name="isVisible">设置为true时表示显示，设置为false时表示隐藏。</param>
    public void SetVisible(bool isVisible){
        // Both branches set alpha directly and stop the "color" fade, so a fade-in that is still
        // running cannot overwrite the alpha afterwards.
        if(isVisible)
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
        mFingerLightScale = InitLightScale;
        transform.localPosition = Vector3.zero;
        iTween.StopByName(gameObject, "color");
        // Named "color" so the StopByName calls can cancel it; stopping first keeps two fades from
        // running at once.
        iTween.ValueTo(gameObject, iTween.Hash("name", "color", "from", 0.0f,
                                                     "to", 1.0f,
                                                     "time", 0.1f,
                                                     "easeType", iTween.EaseType.easeOutExpo,
                                                     "onupdate", (System.Action<float>)((nowValue) =>
        {
            gameObject.renderer.material.color = ColorAlphaChange(Color.white, nowValue);
        })));
    }

    public void MoveController(float yPos)
    {
        gameObject.renderer.sharedMaterial.color = ColorAlphaChange(Color.white, 1);
        // Scale grows linearly with height and is capped at 2: yPos 75 gives 0.5, and yPos 300 or
        // more gives 2. There is no lower bound, so a negative yPos gives a negative scale.
        mFingerLightScale = Mathf.Min(yPos / 150f, 2f);
        transform.localPosition = new Vector3(0, yPos, 0);
    }

    public void EndController()
    {
        gameObject.renderer.sharedMaterial.color = ColorAlphaChange(Color.white, 0);
        iTween.StopByName(gameObject, "color");
    }

    void Start()
    {
        createMesh();
        animScale();
        SetVisible(false);
    }

    void animScale()
    {
        iTween.ValueTo(gameObject, iTween.Hash("name", "scale", "from", 0.0f,
                                                     "to", 1.0f,
                                                     "time", 0.6f,
                                                     "easeType", iTween.EaseType.easeInQuart,
                                                     "loopType", iTween.LoopType.pingPong,
                                                     "onupdate", (System.Action<float>)((nowValue) =>
        {
            // The ping-pong value 0..1 becomes an offset of -0.125..0.125 that is added to the
            // base scale on every update. With the initial 0.01 the quad swings between -0.115 and
            // 0.135.
            float scale = (nowValue - 0.5f) / 4;
            transform.localScale = new Vector3(mFingerLightScale + scale, mFingerLightScale + scale, 0);
        })));
    }

    void createMesh()
    {
        MeshFilter mFilter = GetComponent<MeshFilter>();
        Mesh mesh = new Mesh();
        List<Vector3> verts = new List<Vector3>();
        List<Vector2> uvs = new List<Vector2>();
        List<int> tris = new List<int>();


        Vector3 p0 = new Vector3(-FingerLightSize, FingerLightSize, 0);
        Vector3 p1 = new Vector3(FingerLightSize, FingerLightSize, 0);
        Vector3 p2 = new Vector3(-FingerLightSize, -FingerLightSize, 0);
        Vector3 p3 = new Vector3(FingerLightSize, -FingerLightSize, 0);

        // UV v is 0 on the top vertices and 1 on the bottom ones, the reverse of the vertex y
        // direction.
        verts.Add(p0); uvs.Add(new Vector2(0, 0));
        verts.Add(p1); uvs.Add(new Vector2(1, 0));
        verts.Add(p2); uvs.Add(new Vector2(0, 1));
        verts.Add(p3); uvs.Add(new Vector2(1, 1));

        // Two triangles sharing the p2–p1 diagonal cover the square.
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
