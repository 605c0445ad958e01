/*
 * Stores the tempo popup's selected index in Ana.set_tempo and saves settings at once; changes
 * while Ana.ilk_frame_b is set are ignored, with no sound or save.
 */
using UnityEngine;

public class menu_tempo_sc : MonoBehaviour
{
    void Awake()
    {
        Ana.uipoplist_play_tempo = gameObject.GetComponent<UIPopupList>();
    }

	// Use this for initialization
	void Start()
	{
	}

    public void XChange()
    {
        if (Ana.ilk_frame_b) return;

        Ana.set_tempo = UIPopupList.current.items.IndexOf(UIPopupList.current.value);
        Ana.as_click1.Play();

        Ana.SaveSet();
    }

    public void Tiklandi()
    {
        Ana.as_click1.Play();
    }
}
