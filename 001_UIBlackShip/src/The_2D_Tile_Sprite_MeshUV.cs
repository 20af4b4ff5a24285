/*
 * The component shows a pixel rectangle of its material's texture on a four-vertex quad by
 * rewriting the shared mesh's UVs. If the MeshFilter has no mesh, it builds the quad first.
 * set_mesh_uv runs on Awake and again when uv_texture_loaded delivers a texture or
 * set_mesh_uv_by_xy moves the rectangle. ResourceTexture carries a loaded picture with its name,
 * state and owners.
 */
using UnityEngine;

[System.Serializable]
public class ResourceTexture
{
	public Texture2D PicTexture;
	public string PicName;
	public int State;
	public The_2D_Tile_Sprite_MeshUV Owner = null;
	public object CallOwner = null;
	// Use this for initialization
	public virtual void init() 
	{
	    // This resets the picture, name and state to 1; Owner and CallOwner are left unchanged.
	    PicTexture = null;
	    PicName = string.Empty;
	    State = 1;
	}
}

//自由坐标贴图
[ExecuteInEditMode]
[System.Serializable]
public class The_2D_Tile_Sprite_MeshUV : MonoBehaviour
{
    public float SpriteX;
    public float SpriteY;
    public float SpriteWidth = 64;
    public float SpriteHeight = 64;

	private MeshRenderer m_meshRenderer;
	private Texture texture;
	private Mesh m_mesh;
	
	public virtual void Awake()
	{
		set_mesh_uv();
	}
	
	public virtual void uv_texture_loaded(ResourceTexture _pic_texture)
	{
		// A null texture is ignored, so the old texture and UVs stay.
		if (_pic_texture.PicTexture)
		{ 
		    // This sets sharedMaterial, so every renderer using this material shows the new
		    // texture.
		    m_meshRenderer.sharedMaterial.mainTexture = _pic_texture.PicTexture;
		    set_mesh_uv();
		}
	}
	/// <summary>
	/// This moves the rectangle's top-left corner and recomputes the UVs. _bmp must carry this
	/// component.
	/// </summary>
	static public void set_mesh_uv_by_xy(GameObject _bmp, float _x, float _y)
	{
		The_2D_Tile_Sprite_MeshUV _my =  (The_2D_Tile_Sprite_MeshUV)_bmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
		_my.SpriteX = _x; 
		_my.SpriteY = _y;
        _my.set_mesh_uv();
	}
	
	
	public virtual void set_mesh_uv()
	{
	    // The renderer and mesh are looked up again on every call rather than cached once.
	    m_meshRenderer =  (MeshRenderer)GetComponent(typeof(MeshRenderer));
        if (m_meshRenderer)
        {
		    texture = m_meshRenderer.sharedMaterial.mainTexture;
            m_mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).sharedMesh;
            // With no mesh, a unit quad is built and read back, so the four UVs below always
            // match.
            if (m_mesh == null)
            {
                create_mesh();
                m_mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).sharedMesh;
            }
		    Vector2[] uv = new Vector2[4];
		    // Texture is checked after the mesh exists, so a missing texture leaves the quad with
		    // its default UVs.
		    if ( texture == null)	
		    {
			    Debug.Log("No Texture");
			    return;
		    }
            // Y is measured from the texture top. Example: a 64x64 sprite at (128,0) in a 256x256
            // texture gives U 0.5 to 0.75 and V 0.75 to 1.
            float fLeft   = SpriteX/texture.width;
		    float fTop    = SpriteY/texture.height;
            float fRight = (SpriteX + SpriteWidth) / texture.width;
            float fBottom = (SpriteY + SpriteHeight) / texture.height;

            uv[0] = new Vector2(fLeft, 1 - fBottom);
            uv[1] = new Vector2(fLeft, 1 - fTop);
            uv[2] = new Vector2(fRight, 1 - fTop);
            uv[3] = new Vector2(fRight, 1 - fBottom);

		    m_mesh.uv=uv; 
        }
	}

    /// <summary>
    /// This builds the unit quad in the XY plane with UVs (x, 1 - y) and assigns it through
    /// MeshFilter.mesh.
    /// </summary>
    public virtual void create_mesh()
    {
        Mesh MyMesh = new Mesh();
        MeshFilter MyFilter = (MeshFilter)GetComponent(typeof(MeshFilter));

        Vector3[] VertexArray = new Vector3[4];
        int[] IndicesArray = new int[6];

        VertexArray[0] = new Vector3(0, 1, 0);
        VertexArray[1] = new Vector3(0, 0, 0);
        VertexArray[2] = new Vector3(1, 0, 0);
        VertexArray[3] = new Vector3(1, 1, 0);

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
