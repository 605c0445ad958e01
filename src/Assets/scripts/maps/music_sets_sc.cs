using UnityEngine;

public class music_sets_sc : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

    // Update is called once per frame
    void Update()
    {

    }

    public void Degisti()
    {
        UISlider z = this.gameObject.GetComponentInChildren<UISlider>();

        Ana.set_music = z.value;

        // Copies the value into Ana.Slider_music2_sets so that slider shows the same setting.
        Ana.Slider_music2_sets.value = z.value;

        Ana.SetMusic();

    }


    public void Tiklandi()
    {
        Ana.as_click1.Play();
        
    }
}
