using UnityEngine;

public class ng_slider1_sc : MonoBehaviour
{
    private UISlider slider1;
	// Use this for initialization
	void Start()
	{
        slider1 = this.gameObject.GetComponent<UISlider>(); 
        // Logs only when a drag ends, not on every value change.
        slider1.onDragFinished+=OnCh;

	}
	
	// Update is called once per frame
	void Update()
	{
	
	}



  void OnCh()
    {

        Debug.Log(slider1.value.ToString());
       


    }





}
