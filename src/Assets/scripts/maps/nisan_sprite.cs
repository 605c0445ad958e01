using UnityEngine;

public class nisan_sprite : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
        // Published in Start; Ana.sprite_nisan stays unset until then.
        Ana.sprite_nisan = this.gameObject;
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
}
