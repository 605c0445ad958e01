using UnityEngine;

public class menu_pause_sc : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
        // Lets code without a reference reach this object through Ana.ctrl_pauseSprite.
        Ana.ctrl_pauseSprite = this.gameObject;
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

    void OnClick()
    {
        Ana.as_click1.Play();
        Ana.m = 6;
        Ana.re_b = true;
    }
}
