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
      
        float crx = Ana.lev1pos.x;
        float cry = Ana.lev1pos.y;

        float clx = UICamera.lastWorldPosition.x;
        float cly = UICamera.lastWorldPosition.y;

        float crua = 0.17f;
        float cruk = 0.4722f;

        float cme = 1.0f / 360f;
        float crsx = Ana.uiroot.transform.lossyScale.x;

        float crru = crsx / cme;

        crua *= crru;
        cruk *= crru;

        
        int i = 0;
        for (i = 0; i < 20; i++)
        {
            if (crx - crua + i * cruk < clx && crx + crua + i * cruk > clx && cry - crua < cly && cry + crua > cly)
            {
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
            if (crx - crua + i * cruk < clx && crx + crua + i * cruk > clx && cry - crua - 3.8f * crua < cly && cry + crua - 3.8f * crua > cly)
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
