using UnityEngine;

public class pause_main_sc : MonoBehaviour
{
    public pause_main_sc()
    {
    }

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

        byte al = 0;
        Ana.m4a = al;
        Ana.m7a = al;

        Ana.m5b = al;
        Ana.m5a = al;

        Ana.re_b = true;

        Time.timeScale = 1f;

        Ana.play_cam.enabled = false;

        if (Ana.pause_set_b)
        {
            Ana.pause_set_b = false;
            Ana.SaveSet();
        }

    }
}
