using UnityEngine;

public class mn_aferin_replay : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
        // Published in Start, so the reference exists only after this object starts.
        Ana.aferin_replaybt = this.gameObject;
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
        
    }
    
    
}
