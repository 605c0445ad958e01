using UnityEngine;

public class pause_main_sc : MonoBehaviour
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
      

        Ana.m = 0;

        Ana.m4a = 0;
        Ana.m7a = 0;

        Ana.m5b = 0;
        Ana.m5a = 0;

        Ana.re_b = true;

        // Time scale goes back to 1 so play after leaving runs at normal speed.
        Time.timeScale = 1f;

        Ana.play_cam.enabled = false;

        // Pending pause-panel settings are saved once on the way out.
        if (Ana.pause_set_b)
        {
            Ana.pause_set_b = false;
            Ana.SaveSet();
        }

    }
}
