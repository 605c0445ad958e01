using UnityEngine;

public class sensor_sets_sc : MonoBehaviour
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
        // Reads the first UISlider under this object and stores its value unchanged.
        UISlider z = this.gameObject.GetComponentInChildren<UISlider>();

        Ana.set_sensor = z.value;

    }


    public void Tiklandi()
    {
        Ana.as_click1.Play();
        
    }
}
