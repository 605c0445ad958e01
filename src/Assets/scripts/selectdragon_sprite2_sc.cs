/*
 * Shows whether the second selection tile is chosen: white when Ana.select_i is 1, gray otherwise.
 * Its lock sprite is hidden once bit 2 of Ana.select_m is set.
 */
using UnityEngine;

public class selectdragon_sprite2_sc : MonoBehaviour {

	
	private UISprite sprite2;
	private GameObject kilit1;
	private int temp;
	// Use this for initialization
	void Start () {
		sprite2 = GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Ana.select_i == 1) {
			sprite2.color = Color.white;
		} else {
			sprite2.color = Color.gray;	
		}
		
		kilit1 = GameObject.Find ("Sprite_lock2");
	    if ((Ana.select_m&2) > 0) {
            NGUITools.SetActive(kilit1,false);
        } else {
            NGUITools.SetActive(kilit1,true);
        }

	}
	
	void OnClick() {
		if (Ana.m9_b) return;
		if ((Ana.select_m&2) > 0) {
            Ana.select_i = 1;
            Ana.SaveSet();
            return;
        }
	    // A locked tile opens message 1 when there are at least 50 gold, otherwise message 2.
	    // Setting Ana.m9_b makes the tiles ignore clicks until a message clears it.
	    if (Ana.select_gold >= 50) {
            NGUITools.SetActive(Ana.sprite_select_msg1.gameObject,true);
            Ana.m9_b = true;
        }else {
            NGUITools.SetActive(Ana.sprite_select_msg2.gameObject,true);
            Ana.m9_b = true;
        }
	}
}
