using UnityEngine;

public class camtakip : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	// Follows Ana.aaaa at a fixed offset, e.g. target (3,0,5) puts the camera at (3,8,-5).
	transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 8, Ana.aaaa.transform.position.z - 10);
	}
}
