using UnityEngine;

public class howto_x : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	/// <summary>
	/// Hides Ana.sprite_howtoplay and plays the shared click sound.
	/// </summary>
	void	OnClick(){
		NGUITools.SetActive(Ana.sprite_howtoplay, false);
		Ana.as_click1.Play();
	}
}
