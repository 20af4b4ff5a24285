/*
 * Once at start, this replaces the MeshFilter's mesh with a new unit quad from (0,0) to (1,1) in
 * the XY plane. The quad has two triangles and UVs of (x, 1 - y), so the vertex at y = 1 samples V
 * = 0.
 */
using UnityEngine;

[ExecuteInEditMode]
[System.Serializable]
public class AutoFixMesh : MonoBehaviour
{

    public AutoFixMesh()
	{
	}
	
	public virtual void Start()
	{
		Mesh MyMesh = new Mesh();
		MeshFilter MyFilter = (MeshFilter)GetComponent(typeof(MeshFilter));

		Vector3[] VertexArray = new Vector3[4];
		int[] IndicesArray = new int[6];

		VertexArray[0] = new Vector3(0, 1, 0);
		VertexArray[1] = new Vector3(0, 0, 0);
		VertexArray[2] = new Vector3(1, 0, 0);
		VertexArray[3] = new Vector3(1, 1, 0);

		// Triangles 0-1-2 and 0-2-3 split the quad along the diagonal from vertex 0 to vertex 2.
		IndicesArray = new int[]{0,1,2,0,2,3};

		MyMesh.vertices = VertexArray;
		MyMesh.triangles = IndicesArray;

		Vector2[] uvs = new Vector2[MyMesh.vertices.Length];
		for (int i = 0; i < uvs.Length; i++)
		{
		    Vector3 v = MyMesh.vertices[i];
		    uvs[i] = new Vector2(v.x, 1 - v.y);
		}
		MyMesh.uv = uvs;
		MyFilter.mesh = MyMesh;
	}
}
