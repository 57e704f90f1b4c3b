/*
 * Lets the user drag a handle with the mouse and places a pair of lock pieces (front and back,
 * mirrored about x = 0) on the phone's top edge or sides, with an optional side piece.
 * OnPointerDown arms dragging, Update moves the handle and the locks each frame while the left
 * button is held, and releasing the button snaps the handle back next to the front lock. The
 * locks' fixed coordinates come from the current width and height levels (1 to 3) read from
 * phoneCustomizeScript. PhoneWidthChanged_func and PhoneHeightChanged_func re-place the locks when
 * those levels change, choosing the layout from the front lock's current rotation.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class lockMovement_script : MonoBehaviour,IPointerDownHandler
{
    /// <summary>
    /// Assigned in Start, so other scripts get null here until this object's Start has run.
    /// </summary>
    public static lockMovement_script ins;

    public Canvas myCanvas;
    /// <summary>
    /// Set by OnPointerDown and cleared on button release; Update ignores held-button dragging
    /// unless a press began on this object.
    /// </summary>
    bool canMoveObject_bool;
    Vector2 pos;
    Vector3 mouse_pos,rotateUp_vec3=new Vector3(0f,0f,0f),rotateLeft_vec3=new Vector3(0f,0f,90f),rotateRight_vec3=new Vector3(0f,0f,-90f);
    float z_zero;
    /// <summary>
    /// Recomputed every drag frame from the handle position: canMoveX wins over canMoveY, so at
    /// most one is true.
    /// </summary>
    public bool canMoveX,canMoveY;

    RectTransform frontLock_rect,backLock_rect;
    /// <summary>
    /// Size levels cached from phoneCustomizeScript; only 1, 2 and 3 select a position, and any
    /// other value leaves the locks where they are.
    /// </summary>
    int phoneWidth_int,phoneHeight;

    public GameObject frontLock_gm,sideLock_gm,backLock_gm;
    // Start is called before the first frame update
    void Start()
    {
        ins=this;
        frontLock_rect=frontLock_gm.GetComponent<RectTransform>();
        backLock_rect=backLock_gm.GetComponent<RectTransform>();
        // phoneCustomizeScript.ins must already be assigned when this Start runs, otherwise these
        // reads throw.
        phoneWidth_int=phoneCustomizeScript.ins.currentWidth_int;
        phoneHeight=phoneCustomizeScript.ins.currentHeight_int;
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetMouseButton(0)&&canMoveObject_bool)
        {
            // Converts the screen mouse position into the canvas's local space, then back to world
            // space below, so the handle follows the pointer under the canvas's camera.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(myCanvas.transform as RectTransform,Input.mousePosition,myCanvas.worldCamera,out pos);
            mouse_pos=(myCanvas.transform.TransformPoint(pos));
            // Forces z to z_zero, which is never assigned here and so stays 0.
            mouse_pos.z=z_zero;
            gameObject.transform.position=mouse_pos;

            // A pointer x between -1.7 and -1.1 means the top edge. For example, a handle at
            // (-1.4, 2.0) sets canMoveX, and the next check then leaves canMoveY false.
            if(mouse_pos.x>-1.7f&&mouse_pos.x<-1.1f)
            {
                canMoveX=true;

            }
            else
            {
                canMoveX=false;
            }


            // Side placement needs y strictly between 1.5 and 3.55 and no top-edge match; outside
            // both zones the locks keep their last position while the handle still follows the
            // pointer.
            if(!canMoveX&&mouse_pos.y<3.55f&&mouse_pos.y>1.5f)
            {
                 canMoveY=true;
            }else
            {
                canMoveY=false;
            }

            if(canMoveX)
            {
                sideLock_gm.SetActive(false);
                frontLock_gm.transform.rotation=Quaternion.Euler(rotateUp_vec3);
                backLock_gm.transform.rotation=Quaternion.Euler(rotateUp_vec3);
                // Top edge: both locks are upright, the front follows the pointer's x and the back
                // mirrors it at -x. With height level 2 and x = -1.4, front goes to (-1.4, 4.15)
                // and back to (1.4, 4.15).
                switch(phoneHeight)
                {
                    case 1:
                    frontLock_gm.transform.position=new Vector2(mouse_pos.x,4.08f);
                    backLock_gm.transform.position=new Vector2(-mouse_pos.x,4.08f);
                    break;

                    case 2:
                    frontLock_gm.transform.position=new Vector2(mouse_pos.x,4.15f);
                    backLock_gm.transform.position=new Vector2(-mouse_pos.x,4.15f);

                    break;

                    case 3:
                    frontLock_gm.transform.position=new Vector2(mouse_pos.x,4.22f);
                    backLock_gm.transform.position=new Vector2(-mouse_pos.x,4.22f);
                    break;
                }
            }

            if(canMoveY)
            {
                // Left of x = -1.7 the locks sit on the outer sides, with the front rotated +90
                // and the back -90. Any other side-zone x uses the inner layout below, which shows
                // the side piece at x = 0 and rotates the locks the opposite way.
                if(mouse_pos.x<-1.7f)
                {
                    sideLock_gm.SetActive(false);
                    frontLock_gm.transform.rotation=Quaternion.Euler(rotateLeft_vec3);
                    backLock_gm.transform.rotation=Quaternion.Euler(rotateRight_vec3);
                    switch(phoneWidth_int)
                    {
                        case 1:
                        frontLock_gm.transform.position=new Vector2(-2.2f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(2.2f,mouse_pos.y);
                        break;

                        case 2:
                        frontLock_gm.transform.position=new Vector2(-2.24f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(2.24f,mouse_pos.y);
                        break;

                        case 3:
                        frontLock_gm.transform.position=new Vector2(-2.28f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(2.28f,mouse_pos.y);
                        break;
                    }

                    
                }else
                {
                    sideLock_gm.SetActive(true);
                    frontLock_gm.transform.rotation=Quaternion.Euler(rotateRight_vec3);
                    backLock_gm.transform.rotation=Quaternion.Euler(rotateLeft_vec3);
                     switch(phoneWidth_int)
                    {
                        case 1:
                        frontLock_gm.transform.position=new Vector2(-0.56f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(0.56f,mouse_pos.y);
                        sideLock_gm.transform.position=new Vector2(0f,mouse_pos.y);
                        break;

                        case 2:
                        frontLock_gm.transform.position=new Vector2(-0.52f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(0.52f,mouse_pos.y);
                        sideLock_gm.transform.position=new Vector2(0f,mouse_pos.y);
                        break;

                        case 3:
                        frontLock_gm.transform.position=new Vector2(-0.48f,mouse_pos.y);
                        backLock_gm.transform.position=new Vector2(0.48f,mouse_pos.y);
                        sideLock_gm.transform.position=new Vector2(0f,mouse_pos.y);
                        break;
                    }

                    
                }

                }
        }

        if(Input.GetMouseButtonUp(0))
        {
            // Runs on any left-button release, even without a drag, and parks the handle 0.25
            // right of and 0.25 below the front lock.
            gameObject.transform.position=new Vector2(frontLock_gm.transform.position.x+0.25f,frontLock_gm.transform.position.y-0.25f);
            canMoveObject_bool=false;
            canMoveX=false;
            canMoveY=false;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        canMoveObject_bool=true;
    }

    public void PhoneWidthChanged_func()
    {
        phoneWidth_int=phoneCustomizeScript.ins.currentWidth_int;
        // The +90 Euler rotation (outer-side layout) has a positive quaternion z, so this branch
        // moves the outer pair in canvas-local units and keeps the front lock's local y.
        if(frontLock_gm.transform.rotation.z>0&&frontLock_gm.transform.rotation.z<92f)
        {
            switch(phoneWidth_int)
                    {
                        case 1:
                        frontLock_rect.localPosition=new Vector2(-196.8f,frontLock_rect.localPosition.y);
                        // Reads the front lock's y after the front was moved, which is unchanged,
                        // so both locks share one height.
                        backLock_rect.localPosition=new Vector2(196.8f,frontLock_rect.localPosition.y);
                        break;

                        case 2:
                        frontLock_rect.localPosition=new Vector2(-206.5f,frontLock_rect.localPosition.y);
                        backLock_rect.localPosition=new Vector2(206.5f,frontLock_rect.localPosition.y);
                        break;

                        case 3:
                        frontLock_rect.localPosition=new Vector2(-216.5f,frontLock_rect.localPosition.y);
                        backLock_rect.localPosition=new Vector2(216.5f,frontLock_rect.localPosition.y);
                        break;
                    }
        }else if(frontLock_gm.transform.rotation.z<0)
        {
            if(frontLock_gm.transform.rotation.z>=-92f)
            {
                switch(phoneWidth_int)
                    {
                    case 1:
                    frontLock_gm.transform.position=new Vector2(-0.56f,frontLock_gm.transform.position.y);
                    // Back and side pieces copy the front lock's current y, so only the horizontal
                    // spacing changes.
                    backLock_gm.transform.position=new Vector2(0.56f,frontLock_gm.transform.position.y);
                    sideLock_gm.transform.position=new Vector2(0f,frontLock_gm.transform.position.y);
                    break;

                    case 2:
                    frontLock_gm.transform.position=new Vector2(-0.52f,frontLock_gm.transform.position.y);
                    backLock_gm.transform.position=new Vector2(0.52f,frontLock_gm.transform.position.y);
                    sideLock_gm.transform.position=new Vector2(0f,frontLock_gm.transform.position.y);
                    break;

                    case 3:
                    frontLock_gm.transform.position=new Vector2(-0.48f,frontLock_gm.transform.position.y);
                    backLock_gm.transform.position=new Vector2(0.48f,frontLock_gm.transform.position.y);
                    sideLock_gm.transform.position=new Vector2(0f,frontLock_gm.transform.position.y);
                    break;
                    }
            }
        }
    }

    public void PhoneHeightChanged_func()
    {
        phoneHeight=phoneCustomizeScript.ins.currentHeight_int;
        // Only the upright (top-edge) rotation, whose quaternion z is exactly 0, depends on
        // height; side layouts are left untouched.
        if(frontLock_gm.transform.rotation.z==0)
        {
            switch(phoneHeight)
                    {
                        case 1:
                        frontLock_rect.localPosition=new Vector2(frontLock_rect.localPosition.x,377f);
                        // The back lock mirrors the front lock's local x, matching the world-space
                        // mirroring in Update.
                        backLock_rect.localPosition=new Vector2(-frontLock_rect.localPosition.x,377f);
                        break;

                        case 2:
                        frontLock_rect.localPosition=new Vector2(frontLock_rect.localPosition.x,394f);
                        backLock_rect.localPosition=new Vector2(-frontLock_rect.localPosition.x,394f);

                        break;

                        case 3:
                        frontLock_rect.localPosition=new Vector2(frontLock_rect.localPosition.x,410f);
                        backLock_rect.localPosition=new Vector2(-frontLock_rect.localPosition.x,410f);
                        break;
                    }
        }
    }
}
