/*
 * Spins its object each frame by three per-axis speeds, in degrees per second, scaled by frame
 * time.
 */
using UnityEngine;

public class SM_rotateThis : MonoBehaviour {
    
    public float rotationSpeedX;
    public float rotationSpeedY;
    public float rotationSpeedZ;
	
	private Vector3 rotationVector;
	
    public SM_rotateThis()    
    {   
        rotationSpeedX = 90;
		
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
    }  
    
	
	
	public void Update(){
		
        // The public speeds are read again every frame, so changes to them apply at once; X starts
        // at 90, a quarter turn per second.
        transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
    }
	
}
