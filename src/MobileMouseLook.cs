/*
 * Turns finger drags in the right and lower part of the screen into a first-person look, where yaw
 * rotates this object and pitch tilts the main camera. Update tracks touch indices 0 and 1, each
 * in a four-value array of previous x, current x, previous y and current y. It turns the
 * frame-to-frame change into rotation, summing both fingers when two drag.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/MobileMouseLook")]
public class MobileMouseLook : MonoBehaviour {
	
	public enum RotationAxes
	{
	  MouseXAndY = 0,
	  MouseX = 1,
	  MouseY = 2
	}
	
	public RotationAxes axes = RotationAxes.MouseXAndY;
	
	public float sensitivityX = 3f;
	public float sensitivityY = 3f;
	
	public float minimumX = -360F;
	public float maximumX = 360F;
	
	float minimumY = -50F;
	float maximumY = 50F;
	
	Transform cam;
	
	float rotX = 0F;
	float rotY = 0f;
	CharacterController controller;
	
	public bool[] rotatingMark=new bool[2]{false,false};
	/// <summary>
	/// All zeros means the finger is not yet tracked, so its first moved frame sets previous equal
	/// to current and gives zero delta.
	/// </summary>
	float[] axeList1=new float[]{0,0,0,0};
	float[] axeList2=new float[]{0,0,0,0};
	
	void Start () {
		
	    controller = GetComponent<CharacterController>();
		cam = Camera.main.transform;
		
		if(GetComponent<Rigidbody>()){
		   GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	
	void Update () {
		rotatingMark[0]=false;
		rotatingMark[1]=false;

		
		for(int i = 0;i < Input.touchCount;i++){
			if(Input.GetTouch(i).phase == TouchPhase.Moved){
				//控制摄像机转动的触摸区域界定
				if(Input.GetTouch(i).position.x >= Screen.width*0.39f){
					if(Input.GetTouch(i).position.y <= Screen.height*0.73f){
						Touch t=Input.GetTouch(i);
						if(i==0){
						  if(axeList1[0]==0 && axeList1[2]==0 && axeList1[1]==0 && axeList1[3]==0){//初始化
						  	 axeList1[0]=axeList1[1]=t.position.x;
							 axeList1[2]=axeList1[3]=t.position.y;
						  }
						  else{
							 axeList1[0]=axeList1[1];
							 axeList1[1]=t.position.x;
							 axeList1[2]=axeList1[3];
							 axeList1[3]=t.position.y;
						  }
						  rotatingMark[0]=true;
						}
						if(i==1){
						    if(axeList2[0]==0 && axeList2[2]==0 && axeList2[1]==0 && axeList2[3]==0){//初始化
						  	 axeList2[0]=axeList2[1]=t.position.x;
							 axeList2[2]=axeList2[3]=t.position.y;
						  }
						  else{
							 axeList2[0]=axeList2[1];
							 axeList2[1]=t.position.x;
							 axeList2[2]=axeList2[3];
							 axeList2[3]=t.position.y;
						  }
						  rotatingMark[1]=true;

						}
					}
				}
			}
		}

		if(rotatingMark[0] && !rotatingMark[1]){//只有第一个triple
		  // Pixels are scaled by 0.1 and then by sensitivity: a 20-pixel drag right gives dx 2 and
		  // turns 6 degrees at the default sensitivity of 3.
		  float dx=(axeList1[1]-axeList1[0])*0.1f;//水平方向转动的距离
	      float dy=(axeList1[3]-axeList1[2])*0.1f;//垂直方向转动的距离
		  //实际摄像机转动角度等于dx*系数
		  rotX = transform.localEulerAngles.y + dx*sensitivityX;
		  // Pitch accumulates in rotY, clamped to plus or minus 50 degrees, and is applied negated
		  // so dragging up tilts the camera up.
		  rotY += dy*sensitivityY;

      	  rotY = Mathf.Clamp (rotY, minimumY, maximumY);

	      transform.localEulerAngles = new Vector3(0, rotX, 0);
  	      cam.localEulerAngles = new Vector3(-rotY, 0, 0);
		  
		}
		else if(!rotatingMark[0] && rotatingMark[1]){//只有第二个triple
		  float dx=(axeList2[1]-axeList2[0])*0.1f;
	      float dy=(axeList2[3]-axeList2[2])*0.1f;
		  rotX = transform.localEulerAngles.y + dx*sensitivityX;
		  rotY += dy*sensitivityY;

      	  rotY = Mathf.Clamp (rotY, minimumY, maximumY);

	      transform.localEulerAngles = new Vector3(0, rotX, 0);
  	      cam.localEulerAngles = new Vector3(-rotY, 0, 0);
		}
		else if(rotatingMark[0] && rotatingMark[1]){//第一个和第二个triple
		  float dx=((axeList1[1]-axeList1[0]) + (axeList2[1]-axeList2[0]))*0.1f;
	      float dy=((axeList1[3]-axeList1[2]) + (axeList2[3]-axeList2[2]))*0.1f;
		  rotX = transform.localEulerAngles.y + dx*sensitivityX;
		  rotY += dy*sensitivityY;

      	  rotY = Mathf.Clamp (rotY, minimumY, maximumY);
        
	      transform.localEulerAngles = new Vector3(0, rotX, 0);
  	      cam.localEulerAngles = new Vector3(-rotY, 0, 0);
		}
		else if(!rotatingMark[0] && !rotatingMark[1]){
		  // When no touch qualifies this frame, both trackers reset, so the next drag starts from
		  // zero delta instead of jumping.
		  axeList1[0]=axeList1[1]=axeList1[2]=axeList1[3]=0;
	      axeList2[0]=axeList2[1]=axeList2[2]=axeList2[3]=0;//复原
		}
	}
}
