using UnityEngine;

/// <summary>
/// This script makes it possible to crop the viewport of the camera to be within the specified area on the screen.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    /// <summary>
    /// The anchors are projected through this camera, which falls back to Camera.main in Start.
    /// </summary>
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    Camera mCam;

    void Start ()
    {
        mCam = camera;
        if (sourceCamera == null) sourceCamera = Camera.main;
    }

    /// <summary>
    /// Runs in LateUpdate so anchors moved during this frame's Update are already in place.
    /// </summary>
    void LateUpdate ()
    {
		if (topLeft != null && bottomRight != null)
        {
            // Screen y grows upward, so topLeft has the larger y and bottomRight gives the rect's
            // bottom edge.
            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

            // Example: on a 1000x800 screen with tl (100,600) and br (500,200), the rect is x 0.1,
            // y 0.25, w 0.4, h 0.5.
            Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
                (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

            float osize = fullSize * rect.height;
			// Values are only assigned when they differ, so an unchanged frame writes nothing to
			// the camera.
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != osize) mCam.orthographicSize = osize;
		}
	}
}
