// ////////////////////////////////////////////////////
//游戏中的按钮
// ////////////////////////////////////////////////////

using UnityEngine;

//make sure that the game object has a mesh and a box collider
//需要确保对象有mesh 和 box collider组件
[RequireComponent (typeof (BoxCollider))]
[System.Serializable]
public class GuiButton : MonoBehaviour
{
    /// <summary>
    /// This is a layer number, not a mask. Raycasts use 1 &lt;&lt; GUI2D, so with 8 only colliders
    /// on layer 8 are tested.
    /// </summary>
    public int GUI2D=8;
    public Camera cam;
    public string camName;
    /// <summary>
    /// Y counts down from the texture's top edge. SetButtonTexture flips it into UV space.
    /// </summary>
    public float NormalPicX;		//picture in Texture//在texture上图的X,Y坐标,及图的宽，高
    public float NormalPicY;
    public float NormalPicWidth;
    public float NormalPicHeight;

    public float ClickPicX;
    public float ClickPicY;
    public float ClickPicWidth;
    public float ClickPicHeight;

    public bool IsCanDrag = false;
    public bool IsCanClick = true;
    public bool IsCanVerticalDrag = true;
    public bool IsCanHorizontalDrag = true;
    /// <summary>
    /// The button reacts only while ClickLayer.NowClickLayer equals this value.
    /// </summary>
    public int MyClickLayer = 0;
    /// <summary>
    /// When true, hit testing uses RaycastAll, so a nearer collider on the same layer does not hide
    /// this button.
    /// </summary>
    public bool IsRayThrough = false;
    
    private MeshRenderer  m_meshRenderer;
    private Texture texture ;
    private Mesh m_mesh;	

    /// <summary>
    /// Only "Normal" and "Click" are ever assigned. Any value other than "Normal" selects the click
    /// picture.
    /// </summary>
    string state = "Normal";
    int clickCount = 1;
    float lastClickTime = 0.0f;
    float doubleClickSensitivity = 0.5f;

    bool IsStartDrag = false;
    Vector3 NowHitPos;

    /// <summary>
    /// This sentinel means "no hit". get_hit_point returns it on a miss, and callers compare
    /// against it.
    /// </summary>
    Vector3 HitNotHitPoint = new Vector3(-100000,-100.001f,-100.01f);
	
	/// <summary>
	/// The first SetButtonTexture call runs before m_mesh is looked up, so it has no effect. The
	/// call after the lookup applies the picture. UVs go to the shared mesh, so every object using
	/// that mesh changes too.
	/// </summary>
	public virtual void Start()
	{
	    m_meshRenderer =  (MeshRenderer)GetComponent(typeof(MeshRenderer));
        if (m_meshRenderer)
        {
		    texture = m_meshRenderer.sharedMaterial.mainTexture;
		    SetButtonTexture("Normal");
        }
	    if ( (MeshFilter)GetComponent(typeof(MeshFilter))  )
            m_mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).sharedMesh;
	    SetButtonTexture(state);		
        check_camera();
    }

    /// <summary>
    /// The camera is chosen in this order: the assigned cam, then the object named camName, then
    /// Camera.main. Camera.main is also used when the named object is missing or has no Camera.
    /// </summary>
    public virtual void check_camera()
    {
        if (!cam)
        {
            if (camName != string.Empty)
            {
                GameObject cg = GameObject.Find(camName);
                if ( !cg ) 
                    cam = Camera.main;
                else
                    cam = cg.GetComponent(typeof(Camera)) as Camera;
            }
            if (!cam)
                cam = Camera.main;
        }
    }
	
	/// <summary>
	/// This turns a pixel rectangle into UVs. Example: a 256x128 texture with rect (64,32,32,16)
	/// gives U from 0.25 to 0.375 and top/bottom 0.25/0.375, so V runs from 0.625 to 0.75.
	/// </summary>
	void SetButtonTexture(string state)
	{
	    if (m_mesh) {
		    float picX;   
		    float picY;
		    float picWidth;
		    float picHeight;
		    if (state == "Normal") {
			    picX = NormalPicX;   
			    picY = NormalPicY ;
			    picWidth = NormalPicWidth;
			    picHeight = NormalPicHeight;
		    }
		    else {
			    picX =  ClickPicX ;   
			    picY =  ClickPicY ;
			    picWidth = ClickPicWidth ;
			    picHeight = ClickPicHeight;
		    }
		    // When the four values sum to zero, the state has no picture and the UVs stay as they
		    // were.
		    if (picX + picY + picWidth + picHeight == 0) return;
		
		    Vector2[] uv = new Vector2[4];
            float fLeft   = picX/texture.width;
		    float fTop    = picY/texture.height;
		    float fRight  = (picX+picWidth)/texture.width;
		    float fBottom = (picY+picHeight)/texture.height;

            // Indices 0 and 3 take the lower V edge, and 1 and 2 the upper. The mesh needs exactly
            // four vertices for the uv assignment to be accepted.
            uv[0] = new Vector2(fLeft,1-fBottom);
            uv[1] = new Vector2(fLeft, 1 - fTop);
            uv[2] = new Vector2(fRight,1-fTop);
            uv[3] = new Vector2(fRight,1-fBottom); 
		
		    m_mesh.uv=uv; 
		}
	}
	
	/// <summary>
	/// Dragging needs the inspector flag and a press that started on this button.
	/// </summary>
	public virtual bool is_can_drag()
	{
		return (IsCanDrag && IsStartDrag);
	}
	
	bool is_click_able()
	{
		return (IsCanClick && ClickLayer.NowClickLayer == MyClickLayer);
	}

	public virtual bool HitTest(Vector3 pos)
	{
        if (!is_click_able()) return false;

		// A hit counts only when the nearest collider on the layer, within 300 units, is this
		// button.
		Ray oray = cam.ScreenPointToRay(pos);
		RaycastHit Hit = new RaycastHit();
		return ( Physics.Raycast(oray, out Hit,300,1 << GUI2D ) && Hit.transform == this.transform);
	}

    /// <summary>
    /// Returns the world point where the screen ray meets this button. It returns HitNotHitPoint
    /// when there is no camera, the button is not clickable, loading is in progress, or the ray
    /// misses.
    /// </summary>
    public virtual Vector3 get_hit_point(Vector3 pos)
    {
        if (cam == null) return HitNotHitPoint;
        if (!is_click_able()) return HitNotHitPoint;

        // This reads the static loading flag of GuiButtonWithEvent, so clicks are ignored during
        // loading.
        if (GuiButtonWithEvent.IsLoading)
        {
            return HitNotHitPoint;
        }

        Ray oray = cam.ScreenPointToRay(pos);
        RaycastHit Hit = new RaycastHit();
        if (!IsRayThrough)
        {
            
            if (Physics.Raycast(oray, out Hit, 300, 1 << GUI2D) && Hit.transform == this.transform)
            {
                return Hit.point; 
            }
        }
        else
        {
            RaycastHit[] RayCastHitArr = null;
            // The order of RaycastAll hits does not matter here; only whether this transform is
            // among them.
            RayCastHitArr = Physics.RaycastAll(oray,300,1 << GUI2D);
            foreach (RaycastHit h in RayCastHitArr)
            {
                Hit = h;
                if (Hit.transform==this.transform)
                {
                    return Hit.point;
                }
            }
        }

        return HitNotHitPoint;
    }

	/// <summary>
	/// This is a per-frame state machine. A press on the button enters Click and sends on_press.
	/// Holding sends on_drag and moves the button if dragging is allowed. Release returns to Normal
	/// and sends on_release or on_release_outside.
	/// </summary>
	public virtual void Update()
	{
		// If another click layer became active during a press, the press is cancelled without any
		// release message.
		if (state == "Click" && ClickLayer.NowClickLayer != MyClickLayer)
		{
			state = "Normal";
			IsStartDrag = false;
            NowHitPos = HitNotHitPoint;
			SetButtonTexture(state);
		}
		// The else belongs to GetMouseButtonDown, so dragging runs on later frames while the
		// button is held, not on the press frame.
		if (is_click_able())
			if ( Input.GetMouseButtonDown(0) ) 
			{
				Vector3 p = get_hit_point(Input.mousePosition);
                if (p != HitNotHitPoint)
                {
					if (state != "Click")
					{
					    state = "Click";
					    IsStartDrag = true;
                        NowHitPos = p;
                        SetButtonTexture(state);
			            SendMessage("on_press",null,SendMessageOptions.DontRequireReceiver);
					}
				}
			}
			else
			{
				if( Input.GetMouseButton(0))
				{
					if (state=="Click" && is_can_drag())
					{
						SendMessage("on_drag",null,SendMessageOptions.DontRequireReceiver);
						drag();
					}
				}
			}
		// This check sits outside the clickable test, so a pressed button is still returned to
		// Normal on release.
		if( Input.GetMouseButtonUp(0) && state!="Normal") 
		{
			state="Normal";
			IsStartDrag = false;
            NowHitPos = HitNotHitPoint;
			SetButtonTexture(state);
			// get_hit_point also reports a miss when the button stopped being clickable, which
			// sends on_release_outside.
			if (get_hit_point(Input.mousePosition)!=HitNotHitPoint)
			    SendMessage("on_release",null,SendMessageOptions.DontRequireReceiver);
			else
				SendMessage("on_release_outside",null,SendMessageOptions.DontRequireReceiver);
		}
	}

    /// <summary>
    /// The mouse is projected back into the world at a depth built from the camera and grab-point
    /// z. The offset from the last grab point becomes the move.
    /// </summary>
    void drag()
    {
        if (ClickLayer.NowClickLayer != MyClickLayer) return;
        if (NowHitPos == HitNotHitPoint) return;
        
        Vector3 NowMouse = Input.mousePosition;
        Vector3 d = cam.ScreenToWorldPoint(new Vector3(NowMouse.x, NowMouse.y, cam.transform.position.z - NowHitPos.z)) - NowHitPos;

        if (!IsCanVerticalDrag) d.y = 0;
        if (!IsCanHorizontalDrag) d.x = 0;
        // Locked axes and z are zeroed, so a drag never changes depth.
        d.z = 0;
        
        // Translate uses the object's local axes by default.
        this.transform.Translate(d);
        // The grab point moves with the object, so the next frame measures only new mouse
        // movement.
        NowHitPos = NowHitPos + d;
    }
}
