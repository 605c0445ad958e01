/*
 * Hit-tests a click on the level-select panel against two rows of twenty square buttons and, for
 * an unlocked level, selects it and switches the menu state.
 */
using UnityEngine;

public class levels_scrollwiev_sc : MonoBehaviour
{
    private Vector2 cor;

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
      
        float lev1_x = Ana.lev1pos.x;
        float lev1_y = Ana.lev1pos.y;

        float tik_x = UICamera.lastWorldPosition.x;
        float tik_y = UICamera.lastWorldPosition.y;

        float yari_boy = 0.17f;
        float aralik = 0.4722f;

        float kok_olcek = 1.0f / 360f;
        float olcek_x = Ana.uiroot.transform.lossyScale.x;

        // Button sizes are authored for a UI root scale of 1/360, so oran rescales them: a
        // lossyScale.x of 1/720 gives oran 0.5, halving both the half-size and the spacing.
        float oran = olcek_x / kok_olcek;

        yari_boy *= oran;
        aralik *= oran;

        
        int i = 0;
        for (i = 0; i < 20; i++)
        {
            if (lev1_x - yari_boy + i * aralik < tik_x && lev1_x + yari_boy + i * aralik > tik_x && lev1_y - yari_boy < tik_y && lev1_y + yari_boy > tik_y)
            {
                // A hit on a locked level stops the search with no selection.
                if (Ana.levs[i].lock_b) break;

                Ana.m = 1;
                Ana.re_b = true;

                Ana.as_click1.Play();

                Ana.lev_i = (uint)i;

                break;
            }

        }

        for (i = 0; i < 20; i++)
        {
            // The second row sits 3.8 half-sizes lower and counts backwards, so column 0 is level
            // 39 and column 19 is level 20.
            if (lev1_x - yari_boy + i * aralik < tik_x && lev1_x + yari_boy + i * aralik > tik_x && lev1_y - yari_boy - 3.8f * yari_boy < tik_y && lev1_y + yari_boy - 3.8f * yari_boy > tik_y)
            {
                if (Ana.levs[39 - i].lock_b) break;

                Ana.m = 1;
                Ana.re_b = true;

                Ana.as_click1.Play();

                Ana.lev_i = (uint)(39 - i);

                break;
            }

        }

    }




    

}
