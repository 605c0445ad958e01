using UnityEngine;

public class level1_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Ana.lev1pos = new Vector2(this.transform.position.x,this.transform.position.y);
	}
	
	// Update is called once per frame
	void Update () {
               if(Ana.game_b)return;
               Ana.lev1pos = new Vector2(this.transform.position.x,this.transform.position.y);
	}
	void OnClick()
	{
	}
}
