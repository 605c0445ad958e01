using UnityEngine;

public class pause_resume_sc : MonoBehaviour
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
        Ana.as_click1.Play();
        Ana.m = 5;
        Ana.m5a = 1;
        Ana.re_b = true;

        // Settings changed while paused are saved once, here; the flag is cleared first.
        if (Ana.pause_set_b)
        {
            Ana.pause_set_b = false;
            Ana.SaveSet();
        }
    }
}
