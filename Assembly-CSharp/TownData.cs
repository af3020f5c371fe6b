/*
 * Fills the attached MeshFilter's mesh with a 20 by 20 vertex array and a triangle index array
 * whose winding alternates, so that consecutive triangles share an edge.
 */
using UnityEngine;
using DateTime = System.DateTime;
using TimeSpan = System.TimeSpan;
using Random = UnityEngine.Random;



public class TownData : MonoBehaviour
{

    const int HorizontalCount = 20;//横向数量
    const int VerticalityCount = 20; //竖直数量
  
    public TownData()
    {
    }

    void Start()
    {
        MeshFilter meshFilter = transform.GetComponent<MeshFilter>();
        Mesh mesh = meshFilter.mesh;
        int vertexCount = 20 * 20;
        Vector3[] Vertex = new Vector3[vertexCount];//顶点数组
 
        int triangleCount = (vertexCount - 2) ;
        int[] trianglesArray = new int[triangleCount * 3];//三角形绘制的顶点排序的数组
 
        for (int i = 0; i <HorizontalCount; i++)
        {
            for (int j = 0; j < VerticalityCount; j++)
            {
            }
 
        }
        mesh.vertices=Vertex;
 
        int n = 3;
        // Strip-style indexing: even i gives i, i+1, i+2 and odd i reverses to i+2, i+1, i. For n
        // = 3 this yields 0,1,2 then 3,2,1 then 2,3,4.
        for (int i = 0; i <n; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                if(i%2==0)
                    trianglesArray[3 * i + j] = i + j ; 
                else
                    trianglesArray[3 * i + j] = i+2 - j;
                //设置每个三角形
            }
 
  
        }
        mesh.triangles = trianglesArray;
 
    }
}
