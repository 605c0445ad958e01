/*
 * Disables this object's collider once its renderer has stayed offscreen longer than Ana.donma_t,
 * and re-enables it when the object is seen again. Objects named Terr... keep no renderer
 * reference, so Update skips them. Exp and Imp switch the collider off and on, and Exp also lifts
 * the object high up.
 */
using UnityEngine;

public class col_sc : MonoBehaviour
{
	private bool don_b;
	private float c_don;
	private Renderer rende;

	private void Start()
	{
	if(name.Substring(0, 4) != "Terr")
		{
		rende = gameObject.GetComponentInChildren<Renderer>();
		}

	}

	private void Update()
	{
		if(rende == null)
		{
		return;
		}

		if(Ana.game_b == false)
		{
			return;
		}

		if(don_b == true)
		{
			if(rende.isVisible == true)
			{
				DonCoz();
			}
		}else
		{
			if(rende.isVisible == false)
			{
			float c2;
			c2 = Vector3.Distance(transform.position, Ana.aaaaBas.transform.position);
			// Beyond Ana.kova_mesa the timer jumps to 10 s, so freezing comes sooner.
			if(c2 > Ana.kova_mesa){c_don = 10f;}


			c_don += Time.deltaTime;
			if(c_don > Ana.donma_t)
				{
				c_don = 0;
				Don();
				}
			}
		}
	}

	private void Don()
	{
	don_b = true;
	collider.enabled = false;
	}

	private void DonCoz()
	{
	don_b = false;
	collider.enabled = true;
	}

	private void Exp()
	{
	collider.enabled = false;

	transform.position = new Vector3(transform.position.x, 1234567 + Random.Range(0, 10000) * 10, transform.position.z);
	}

	private void Imp()
	{
	collider.enabled = true;
	}


}
