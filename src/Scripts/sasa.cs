/*
 * Sets the speed of the looping idleFloor animation from shared Ana flags: 13.3 while Ana.yilandur
 * is set, otherwise 3.3 when Ana.yilan_mode is 1 and 1.3 for any other mode. The degisti flag
 * limits speed writes to frames where the mode changed or the fast spin has just ended.
 */
using UnityEngine;

public class sasa : MonoBehaviour {

        private uint run_mode = 0;
        private bool degisti = false;
        private string ani;
	// Use this for initialization
	void Start () {
            ani = "idleFloor";
            animation.Play(ani);
            animation[ani].speed = 1.3f;
    }
	
	// Update is called once per frame
	void Update () {
            if(Ana.yilandur)
            {
                animation[ani].speed = 13.3f;
                degisti = true;
                return;
            }
                if(run_mode != Ana.yilan_mode)degisti = true;
                run_mode = Ana.yilan_mode;
                if(degisti)
                {
                    degisti = false;
                    if(run_mode == 1)
                    {
                        animation[ani].speed = 3.3f;
                    }
                    else
                    {
                        animation[ani].speed = 1.3f;
                    }
                }
	}
}
