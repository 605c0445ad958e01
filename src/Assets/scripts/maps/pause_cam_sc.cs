/*
 * Records the chosen camera index, asks Ana.aaaa to apply it through CamDegis and marks the pause
 * settings as changed instead of saving; changes while Ana.ilk_frame_b is set are ignored.
 */
using UnityEngine;

public class pause_cam_sc : MonoBehaviour
{
    void Awake()
    {
        Ana.uipoplist_pause_cam = gameObject.GetComponent<UIPopupList>();
    }

	// Use this for initialization
	void Start()
	{
	}

    // Update is called once per frame
    void Update()
    {
    }

    public void XChange()
    {
        if (Ana.ilk_frame_b) return;

        Ana.set_cam = UIPopupList.current.items.IndexOf(UIPopupList.current.value);


        Ana.aaaa.SendMessage("CamDegis");

        Ana.as_click1.Play();

        Ana.pause_set_b = true;
    }
}
