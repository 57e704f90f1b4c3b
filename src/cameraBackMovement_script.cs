/*
 * Lets the player drag a handle to reposition cameraBack_gm within fixed bounds. A pointer-down on
 * this object arms dragging. While the left button is held, Update converts the mouse position
 * through the canvas into world space and moves the handle there. It copies each axis to
 * cameraBack_gm only while that axis is inside its range. On release the handle snaps back to a
 * fixed offset from cameraBack_gm.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class cameraBackMovement_script : MonoBehaviour,IPointerDownHandler {
	public Canvas myCanvas;
	/// <summary>
	/// Static, so its value is shared by every instance; it is set true on each frame a drag is in
	/// progress.
	/// </summary>
	public static bool cameraBackTouched_bool=false;
	bool canMoveObject_bool;
	Vector2 pos;
	Vector3 mouse_pos;
	float z_zero=0;
	public bool canMoveX;
	public bool canMoveY;
	public GameObject cameraBack_gm;

	// Update is called once per frame
	void Update () {
		// Dragging needs both a held button and a prior OnPointerDown on this object, so a press
		// that starts elsewhere moves nothing.
		if (Input.GetMouseButton (0) && canMoveObject_bool == true) {
			
			cameraBackTouched_bool = true;
			RectTransformUtility.ScreenPointToLocalPointInRectangle (myCanvas.transform as RectTransform, Input.mousePosition, myCanvas.worldCamera, out pos);
			mouse_pos = myCanvas.transform.TransformPoint (pos);
			mouse_pos.z=z_zero;
			this.gameObject.transform.position = mouse_pos;
					// Ranges are exclusive. At x = 2.0 and y = 2.0, only the y axis follows, so
					// cameraBack_gm slides vertically while its x stays put.
					if(mouse_pos.x>0.85f && mouse_pos.x<1.9f)
				{
					canMoveX=true;
				}	
				else
				{
					canMoveX=false;
				}

				if(mouse_pos.y<3.7f && mouse_pos.y>1.3f)
				{
					canMoveY=true;
				}

				else
				{
					canMoveY=false;
				}								




			
			if (canMoveX == true)
			{

				cameraBack_gm.transform.position = new Vector2 (mouse_pos.x, cameraBack_gm.transform.position.y);

			}

			if (canMoveY == true)
			{


				cameraBack_gm.transform.position = new Vector2 (cameraBack_gm.transform.position.x, mouse_pos.y);
			}



		}
				// This runs on any release, dragging or not, so the handle is realigned to 0.25
				// right of and 0.25 below cameraBack_gm each time the button comes up.
				if (Input.GetMouseButtonUp (0)) 
					{
						
						this.gameObject.transform.position=new Vector2 (cameraBack_gm.transform.position.x+0.25f,cameraBack_gm.transform.position.y-0.25f);
						canMoveObject_bool = false;
						canMoveX = false;
						canMoveY=false;

					}

			
	}
		

	/// <summary>
	/// Only arms the drag. The actual movement waits for Update on frames where the left button is
	/// still held.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData)
		{
			
				canMoveObject_bool = true;
		}

		
}
