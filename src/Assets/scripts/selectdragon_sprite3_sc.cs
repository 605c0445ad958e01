/*
 * Shows whether the third selection tile is chosen: white when Ana.select_i is 2, gray otherwise.
 * Its lock sprite is hidden once bit 4 of Ana.select_m is set.
 */
using UnityEngine;

public class selectdragon_sprite3_sc : MonoBehaviour {

	
	private UISprite sprite3;
	private GameObject kilit1;
	// Use this for initialization
	void Start () {
		sprite3 = GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Ana.select_i == 2) {
			sprite3.color = Color.white;
		} else {
			sprite3.color = Color.gray;	
		}
		
		kilit1 = GameObject.Find ("Sprite_lock3");
	    if ((Ana.select_m&4) > 0) {
            NGUITools.SetActive(kilit1,false);
        } else {
            NGUITools.SetActive(kilit1,true);
        }

	}
	
	void OnClick() {
		if (Ana.m9_b) return;
		if ((Ana.select_m&4) > 0) {
            Ana.select_i = 2;
            Ana.SaveSet();
            return;
        }
	    // A locked tile opens message 3 when there are at least 200 gold, otherwise message 4.
	    // Setting Ana.m9_b makes the tiles ignore clicks until a message clears it.
	    if (Ana.select_gold >= 200) {
            NGUITools.SetActive(Ana.sprite_select_msg3.gameObject,true);
            Ana.m9_b = true;
        } else {
            NGUITools.SetActive(Ana.sprite_select_msg4.gameObject,true);
            Ana.m9_b = true;
        }
	}
}
