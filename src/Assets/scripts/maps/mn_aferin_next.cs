using UnityEngine;

public class mn_aferin_next : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
        Ana.aferin_nextbt = this.gameObject;
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

    void OnClick()
    {

        Ana.as_click1.Play();

        // Moves to the next level index and clears Ana.m4a with the switch to 4.
        Ana.lev_i++;
        Ana.m = 4;
        Ana.re_b = true;
        Ana.m4a = 0;
        
    }
    
    
}
