using UnityEngine;

public class menu_playwin_close_sc : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

    


    void OnClick()
    {
        // Ana.re_b is raised after Ana.m changes, as every menu button here does.
        Ana.m = 0;
        Ana.re_b = true;
        Ana.as_click1.Play();
    }


}
