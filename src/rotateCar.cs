/*
 * Orbits this object around player_lookat. While the pointer is held, dragging rotates it; after
 * release it eases into a slow automatic spin that keeps facing the target. A two-finger pinch
 * zooms the tagged main camera.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class rotateCar : MonoBehaviour {


	public float sensitivity = 1f;
	public float perspectiveZoomSpeed = 0.1f;
	public Transform player_lookat;
	private Camera maincamera;
	Vector3 mouseReference;
	Vector3 mouseOffset;
	Vector3 rotation;
	Vector3 check_rot;
	EventSystem EventSystems;
	float time_to_rotate;
	
	void Start () 
	{
		rotation = Vector3.zero;
		maincamera = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Camera>();
	}
	
	void Update () {

		if (CF2Input.touchCount == 2) 
		{
			Pinch_to_zoom();
		}
		if (CF2Input.GetMouseButtonDown(0)) 
		{
			mouseReference = CF2Input.mousePosition;
		}
		if(CF2Input.GetMouseButton(0))
		{
			// Drags over UI elements are ignored, so pressing UI buttons doesn't also turn the
			// view.
			if(EventSystem.current.IsPointerOverGameObject()) return;
		
			mouseOffset = (CF2Input.mousePosition - mouseReference);
			time_to_rotate = 4;
			// Ten-pixel horizontal dead zone. The reference point only resets after a rotation, so
			// small moves add up until they pass it.
			if(mouseOffset.x > 10 || mouseOffset.x < -10)
			{
			rotation.y = (mouseOffset.x + mouseOffset.y) * sensitivity;
			transform. RotateAround(player_lookat.position,rotation,time_to_rotate);
			mouseReference = CF2Input.mousePosition;
			}
		}
		else 
			{
				// Eases the orbit step from 4 toward 0.05 degrees per frame after release.
				time_to_rotate = Mathf.Lerp(time_to_rotate,0.05f,Time.deltaTime);
				rotation =Vector3.Lerp(rotation, new Vector3(0,0.2f,0), Time.deltaTime);
				transform. LookAt (player_lookat);
				transform. RotateAround (player_lookat.position, rotation, time_to_rotate);
			}
	}
	
	void Pinch_to_zoom()
	{
		Touch touchZero = Input.GetTouch(0);
		Touch touchOne = Input.GetTouch(1);
		Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
		Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
		
		float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
		float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
		
		float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
		
		// Spreading the fingers apart makes the difference negative, so zoom narrows; a 50-pixel
		// spread at speed 0.1 takes off 5 degrees.
		maincamera.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
		maincamera.fieldOfView = Mathf.Clamp(maincamera.fieldOfView, 30f, 60f);
	}

}
