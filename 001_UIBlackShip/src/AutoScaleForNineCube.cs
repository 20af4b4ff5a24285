/*
 * Lays out nine child pieces as a stretchable frame and resizes it when the bottom-right piece is
 * moved. Awake looks up the nine children by name into Nines, takes the depth of the bottom-right
 * piece, and calls init_pos. init_pos places every piece from the top-left piece's position and
 * its neighbours' scales, then records the bottom-right position in RightPos and BtmPos.
 * PrepChange compares the bottom-right piece with that record, widens or heightens the middle
 * pieces by the difference, and moves the right column or bottom row to match, so init_pos must
 * run first.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class AutoScaleForNineCube : MonoBehaviour
{
	/// <summary>
	/// Pieces are indexed row by row, left to right: 0-2 top row, 3-5 middle row, 6-8 bottom row;
	/// every method relies on these positions.
	/// </summary>
	public Transform[] Nines = new Transform[9];
	public Boolean IsAuto = true;
	public Boolean ReInit = false;
	private Boolean HasInit = false;
	
	/// <summary>
	/// Change of the bottom-right piece's x and y since the last record, as found in the current
	/// PrepChange call and added to the scales of the stretching pieces.
	/// </summary>
	private float CubeX;
	private float CubeY;
	/// <summary>
	/// Last recorded x and y of the bottom-right piece; init_pos overwrites the starting 0.2 values
	/// before PrepChange reads them.
	/// </summary>
	private float RightPos = 0.2f;
	private float BtmPos = 0.2f;
	/// <summary>
	/// Depth that init_pos gives all nine pieces, read from the bottom-right piece in Awake.
	/// </summary>
	private float ZPos = 0.2f;
	// 1  x方向  2  y方向  3 xy方向 
	private Byte type = 0;


 
	 /// <summary>
	 /// Every child must exist under these exact names: Transform.Find returns null for a missing
	 /// one, and the reads of Nines[8] here and in init_pos would then throw.
	 /// </summary>
	 public void Awake(){
        // 获取 9 宫格素材
		Nines[0] = transform.Find("Rect_Top_Left");
        Nines[1] = transform.Find("Rect_Top");
        Nines[2] = transform.Find("Rect_Top_Right");
        Nines[3] = transform.Find("Rect_Left");
        Nines[4] = transform.Find("Rect_Center");
        Nines[5] = transform.Find("Rect_Right");
        Nines[6] = transform.Find("Rect_Bottom_Left");
        Nines[7] = transform.Find("Rect_Bottom");
        Nines[8] = transform.Find("Rect_Bottom_Right");
        ZPos = Nines[8].localPosition.z;
        init_pos();
    }

	 public void PrepChange(){
      
	        // Keeps the bottom-right piece's x no less than the bottom-middle piece's x and its y
	        // no less than the right-middle piece's y before any delta is taken.
	        if (Nines[8].localPosition.x < Nines[7].localPosition.x)
	        {
	            float temp_x = Nines[7].localPosition.x;
	            Vector3 temp = Nines[8].localPosition;
	            temp.x = temp_x;
	            Nines[8].localPosition =temp;
	        }
	        if (Nines[8].localPosition.y <Nines[5].localPosition.y)
	        {
	            float temp_y =Nines[5].localPosition.y;
	            Vector3 temp =Nines[8].localPosition;
	            temp.y = temp_y;
	            Nines[8].localPosition = temp;
	        }
        	
        // 设置01初次值
	        type = 0;
	        // type restarts at 0 each call; each detected axis stores its delta and moves RightPos
	        // or BtmPos to the new value, so the next call only reacts to movement after this one.
	        if (Nines[8].position.x != RightPos) {
	            CubeX = Nines[8].localPosition.x - RightPos;
	            RightPos = Nines[8].localPosition.x; 
	            type = 1;
	        }
	        if (Nines[8].position.y != BtmPos)
	        {
	            CubeY = Nines[8].localPosition.y - BtmPos;
	            BtmPos = Nines[8].localPosition.y;
	            type += 2;
	        }
	        // Example: RightPos 4 and the corner dragged to x 6 give CubeX 2, so the top, centre
	        // and bottom middle pieces each grow 2 wider and the whole right column is set to x 6.
	        if ((type & 1) == 1)
	        {
	            // 设置scale
	            Vector3 tm = Nines[1].localScale;
	            tm.x = Nines[1].localScale.x + CubeX;
				Nines[1].localScale = tm;
				
				Vector3 tm1 = Nines[4].localScale;
				tm1.x = Nines[4].localScale.x + CubeX;
				Nines[4].localScale = tm1;
				
				Vector3 tm2 = Nines[7].localScale;
				tm2.x = Nines[7].localScale.x + CubeX;
				Nines[7].localScale = tm2;
				
				// 设置position
				Vector3 tm3 = Nines[2].localPosition;
				tm3.x = RightPos;
				Nines[2].localPosition = tm3;
			
			    Vector3 tm4 = Nines[5].localPosition;
			    tm4.x = RightPos;
			    Nines[5].localPosition = tm4;
			    
			    Vector3 tm5 = Nines[8].localPosition;
			    tm5.x = RightPos;
			    Nines[8].localPosition = tm5;
	            
	        }
	        // Vertical counterpart: the three middle-row pieces grow by CubeY in y and the bottom
	        // row is set to BtmPos.
	        if ((type & 2) == 2)
	        {
	            Vector3 tm = Nines[3].localScale;
	            tm.y = Nines[3].localScale.y + CubeY;
				Nines[3].localScale = tm;
				
				Vector3 tm1 = Nines[4].localScale;
				tm1.y = Nines[4].localScale.y + CubeY;
				Nines[4].localScale = tm1;
				
				Vector3 tm2 = Nines[5].localScale;
				tm2.y = Nines[5].localScale.y + CubeY;
				Nines[5].localScale = tm2;
				
				Vector3 tm3 = Nines[6].localPosition;
				tm3.y = BtmPos;
				Nines[6].localPosition = tm3;
			
			    Vector3 tm4 = Nines[7].localPosition;
			    tm4.y = BtmPos;
			    Nines[7].localPosition = tm4;
			    
			    Vector3 tm5 = Nines[8].localPosition;
			    tm5.y = BtmPos;
			    Nines[8].localPosition = tm5;	            
	        }
	}
	
	 /// <summary>
	 /// Builds the grid outward from Nines[0]: each column starts where the previous piece ends
	 /// (position plus scale), and middle pieces copy their width from Nines[1] and their height
	 /// from Nines[3]. Example: Nines[0] at x 0 with scale x 1 and Nines[1] with scale x 3 put
	 /// Nines[1] at x 1 and Nines[2] at x 4.
	 /// </summary>
	 public void init_pos(){
	
        float xtmp = Nines[0].localPosition.x + Nines[0].localScale.x;  
        Vector3 temp = Nines[1].localPosition; 
	    temp.x = xtmp;
	    Nines[1].localPosition = temp;
	

	    
	    temp.x = Nines[1].localPosition.x + Nines[1].localScale.x;
	    Vector3 temp1 = Nines[2].localPosition; 
	    temp1.x = temp.x;
	    Nines[2].localPosition = temp1;
	        
	 	temp1 = Nines[4].localScale; 
	    temp1.x = Nines[1].localScale.x;
	    Nines[4].localScale = temp1;
	        
	    temp1 = Nines[7].localScale; 
	    temp1.x =Nines[1].localScale.x;
	    Nines[7].localScale = temp1;
	        
	        
	    // Rows stack in increasing y: the middle row starts at Nines[0].y plus its scale.y, and
	    // the bottom row at the middle row's y plus Nines[3].scale.y.
	    float ytmp = Nines[0].localPosition.y + Nines[0].localScale.y;
	    Vector3 temp2 = Nines[3].localPosition; 
	    temp2.y =  ytmp;
	    Nines[3].localPosition = temp2;

	    
	    temp2.y = Nines[3].localPosition.y;
	    Vector3 temp3 = Nines[4].localPosition; 
	    temp3.y = temp2.y;
	    Nines[4].localPosition = temp3;
	    
	    temp3.y = Nines[3].localPosition.y;
	    Vector3 temp4 = Nines[5].localPosition; 
	    temp4.y =  temp3.y;
	    Nines[5].localPosition = temp4;
	        

	    temp3.x = Nines[0].localPosition.x;
	    Vector3 temp5 = Nines[3].localPosition; 
	    temp5.x = temp3.x;
	    Nines[3].localPosition = temp5;

	    temp3.x =Nines[1].localPosition.x;
	    Vector3 temp6 = Nines[4].localPosition; 
	    temp6.x = temp3.x;
	    Nines[4].localPosition = temp6;
	    
	    temp3.x = Nines[2].localPosition.x;
	    Vector3 temp7 = Nines[5].localPosition; 
	    temp7.x =  temp3.x;
	    Nines[5].localPosition = temp7;

	    temp2.y = Nines[3].localScale.y;
		Vector3 temp8 = Nines[4].localScale; 
	    temp8.y = temp2.y;
	    Nines[4].localScale = temp8;
	        
	    temp3.y = Nines[3].localScale.y;
	    Vector3 temp9 = Nines[5].localScale; 
	    temp9.y = temp3.y;
	    Nines[5].localScale = temp9;


	    temp3.y =  Nines[3].localPosition.y + Nines[3].localScale.y;
	    Vector3 temp10= Nines[6].localPosition; 
	    temp10.y = temp3.y;
	    Nines[6].localPosition = temp10;

	    temp3.y = Nines[6].localPosition.y;
	    Vector3 temp11 = Nines[7].localPosition; 
	    temp11.y = temp3.y;
	    Nines[7].localPosition = temp11;
	    
	 

	    temp3.y = Nines[6].localPosition.y;
	    Vector3 temp12 = Nines[8].localPosition; 
	    temp12.y = temp3.y;
	    Nines[8].localPosition = temp12;



	    temp3.x  = Nines[0].localPosition.x;
	    Vector3 temp13 = Nines[6].localPosition; 
	    temp13.x = temp3.x; 
	    Nines[6].localPosition = temp13;


	    temp3.x = Nines[1].localPosition.x;
	    Vector3 temp14 = Nines[7].localPosition; 
	    temp14.x = temp3.x;
	    Nines[7].localPosition = temp14;
	

	    temp3.x = Nines[2].localPosition.x;
	    Vector3 temp15 = Nines[8].localPosition; 
	    temp15.x = temp3.x;
	    Nines[8].localPosition = temp15;


	 	// All nine pieces get the shared depth ZPos taken in Awake.
	 	temp3. z  = ZPos;
		Vector3 temp16 = Nines[0].localPosition; 
		temp16. z =  temp3.z;
	    Nines[0].localPosition = temp16;

	    temp3.z = ZPos;
	    Vector3 temp17 = Nines[1].localPosition; 
	    temp17.z = temp3.z;
	    Nines[1].localPosition = temp17;


	    temp3.z = ZPos;
	    Vector3 temp18 = Nines[2].localPosition; 
	    temp18.z = temp3.z;
	    Nines[2].localPosition = temp18;

	    temp3.z = ZPos;
	    Vector3 temp19 = Nines[3].localPosition; 
	    temp19.z = temp3.z;
	    Nines[3].localPosition = temp19;

	    temp3.z =ZPos;
	    Vector3 temp20 = Nines[4].localPosition; 
	    temp20.z = temp3.z;
	    Nines[4].localPosition = temp20;

	    temp3.z = ZPos;
	    Vector3 temp21 = Nines[5].localPosition; 
	    temp21.z =  temp3.z;
	    Nines[5].localPosition = temp21;

	    temp3.z = ZPos;
	    Vector3 temp22 = Nines[6].localPosition; 
	    temp22.z = temp3.z;
	    Nines[6].localPosition = temp22;

	    temp3.z = ZPos;
	    Vector3 temp23 = Nines[7].localPosition; 
	    temp23.z = temp3.z;
	    Nines[7].localPosition = temp23;

	    temp3.z = ZPos;
	    Vector3 temp24 = Nines[8].localPosition; 
	    temp24.z = temp3.z;
	    Nines[8].localPosition = temp24;
	    	// 记录上一次的值
	    	RightPos = Nines[8].localPosition.x; 
	        BtmPos = Nines[8].localPosition.y;	
	        HasInit = true;		
	}


	public void Main () {
	
	}

}
