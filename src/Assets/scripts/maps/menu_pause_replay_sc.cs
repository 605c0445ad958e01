using UnityEngine;

public class menu_pause_replay_sc : MonoBehaviour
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
        Ana.m = 4;
        Ana.re_b = true;
        Ana.m4a = 0;

        // Settings changed on the pause panel are saved once. The flag is cleared so they are not
        // saved again.
        if (Ana.pause_set_b)
        {
            Ana.pause_set_b = false;
            Ana.SaveSet();
        }
    }
}
