using UnityEngine;

public class select_buy_sc : MonoBehaviour {

	// evet butonu: dragon_i ejderhasi price altina alinir
	public int dragon_i;
	public int price;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void OnClick() {
		Ana.as_click1.Play();
		Ana.select_gold -= price;
		// Sets bit dragon_i of Ana.select_m, so dragon_i 2 adds value 4; other bits stay.
		Ana.select_m |= 1 << dragon_i;
		Ana.select_i = dragon_i;
		Ana.SaveSet();
		Ana.m = 9;
		Ana.re_b = true;
	}
	
	
}
