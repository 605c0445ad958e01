/*
 * Each frame, after Update has run, clamps this object's pitch to -9..9 and yaw to -3..3, zeroes
 * roll, then stores the clamped angles in Ana.
 */
using UnityEngine;

public class joytransform_sc : MonoBehaviour {
	const float XMIN = -9;
	const float XMAX = 9;
	const float YMIN = -3;
	const float YMAX = 3;
	
	// Use this for initialization
	void Start () {
		Ana.joy_go		=	gameObject;
	}
	
	// Update is called once per frame
	void Update () {}
	
	void LateUpdate () {
		float	xx,	yy;

		yy			=	transform.rotation.eulerAngles.y;
		yy			=	Ana.Aci180(yy);
		
		if(yy > YMAX){
			yy		=	YMAX;
		}
		
		if(yy < YMIN){
			yy		=	YMIN;
		}

		xx			=	transform.rotation.eulerAngles.x;
		xx			=	Ana.Aci180(xx);
		
		if(xx > XMAX){
			xx		=	XMAX;
		}
		
		if(xx < XMIN){
			xx		=	XMIN;
		}
		
		// Setting z to 0 discards any roll; a yaw of 10 becomes 3.
		transform.rotation	=	Quaternion.Euler(xx, yy, 0);
	
		// These values are read back from the quaternion, so negative angles come out in 0..360,
		// for example -3 becomes 357.
		Ana.joy_x	=	transform.rotation.eulerAngles.x;
		Ana.joy_y	=	transform.rotation.eulerAngles.y;
	}
}
