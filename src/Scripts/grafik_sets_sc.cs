using UnityEngine;

public class grafik_sets_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	/// <summary>
	/// Copies the slider value to Ana.set_grafik and sets Ana.kalite_b.
	/// </summary>
	public void	Degisti(){
		UISlider	sl		=	gameObject.GetComponentInChildren<UISlider>();
		
		Ana.set_grafik		=	sl.value;
		Ana.kalite_b		=	true;
	}
	
	public void	Tiklandi(){
		Ana.as_click1.Play();
	}
}
