/*
 * Cycles the game language through 0, 1 and 2 on each click, stores it in Ana, shows only the flag
 * texture for the new value and then has Ana relabel text.
 */
using UnityEngine;
public class language_buton_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick()
	{
          Ana.as_click1.Play();
          Ana.language++;if(Ana.language > 2)Ana.language = 0;Ana.language_b = true;
          Ana.set_dil = Ana.language;
          Degis();
          Ana.DillereGoreEtiketler();
	}
               /// <summary>
               /// Finds the three textures by name on every call, hides all of them, then enables
               /// the one matching set_dil; any other value leaves all three hidden.
               /// </summary>
               public void Degis()
                {
                	UITexture buton1 = GameObject.Find("Texture_language_0").GetComponent<UITexture>();
                	UITexture buton2 = GameObject.Find("Texture_language_1").GetComponent<UITexture>();
                	UITexture buton3 = GameObject.Find("Texture_language_2").GetComponent<UITexture>();
                	buton1.enabled = false;buton2.enabled = false;buton3.enabled = false;;
                	switch(Ana.set_dil)
                	{
                		case 0:buton1.enabled = true;break;
                		case 1:buton2.enabled = true;break;
                		case 2:buton3.enabled = true;break;
                	}

                }
}
