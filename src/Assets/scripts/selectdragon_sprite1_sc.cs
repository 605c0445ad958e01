using UnityEngine;

public class selectdragon_sprite1_sc : MonoBehaviour {

	private UISprite sprite1;
	
	// Use this for initialization
	void Start () {
		sprite1 = GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		// Recolored every frame, so it tracks Ana.select_i whoever changes it.
		if (Ana.select_i == 0) {
			sprite1.color = Color.white;
		} else {
			sprite1.color = Color.gray;	
		}
	}

	void OnClick() {
		// Ignored until a select_msg click clears Ana.m9_b.
		if (Ana.m9_b) return;
		Ana.select_i = 0;
		Ana.SaveSet();
	}
}
