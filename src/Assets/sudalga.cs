/*
 * While Ana.game_b is true, keeps the object at Ana.su_y plus an offset that climbs slowly and
 * drops three times faster between 0 and LIM.
 */
using UnityEngine;

public class sudalga : MonoBehaviour
{
	private const float LIM = 0.05f;

	private float f;
	private bool yon;
	private int c;
	private Material mat;
	private float b;

	private void Start() 
	{

	}
	
	private void Update() 
	{
		if(Ana.game_b == false){return;}
	
		c++;
		// Integer Random.Range excludes its maximum and returns 0, so this branch runs every
		// frame.
		if(c > Random.Range(0, 1))
		{
		c = 0;

		float v = Random.Range(0.0001f, 0.001f);
		if(yon == true)
		{
		f += v;
		}else
		{
		f -= v * 3;
		}
		if(f <= 0)
		{
		yon = true;
		f = 0;
		}
		if(f >= LIM)
		{
		yon = false;
		f = LIM;
		}
		transform.position = new Vector3(transform.position.x, Ana.su_y + f, transform.position.z);
		}

		

		IsikDegis(b += 0.01f);
	}

	private void IsikDegis(float v)
	{
	}
}
