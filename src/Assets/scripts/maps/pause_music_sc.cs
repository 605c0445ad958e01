using UnityEngine;

public class pause_music_sc : MonoBehaviour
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

        Ana.Slider_music_sets.value = z.value;

        Ana.SetMusic();

        // Saving is deferred: this flag makes leaving the pause menu call SaveSet.
        Ana.pause_set_b = true;

    }


    public void Tiklandi()
    {
        Ana.as_click1.Play();
       
    }
}
