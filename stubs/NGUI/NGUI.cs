// Replacement for the NGUI user-interface library (Tasharen Entertainment), written for this project from
// the scripts' use: widgets keep their state and draw nothing; the example prints them as text.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UISlider : MonoBehaviour
{
	public delegate void OnDragFinished();
	public OnDragFinished onDragFinished;
	float sliderValue;
	public float value { get { return sliderValue; } set { sliderValue = value < 0 ? 0 : (value > 1 ? 1 : value); } }
}

public class UIPopupList : MonoBehaviour
{
	public static UIPopupList current;
	public List<string> items = new List<string>();
	public string value;
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset;
}

public class UIScrollView : MonoBehaviour
{
	public UIPanel panel { get { return GetComponentInParent<UIPanel>(); } }
}

public class UICamera : MonoBehaviour
{
	public static Camera currentCamera;
	public static Vector3 lastWorldPosition;
}

// Enabling a tweener plays it; when its duration has run it disables itself and sends its finish message.
public class UITweener : MonoBehaviour
{
	public float duration = 1;
	public GameObject eventReceiver;
	public string callWhenFinished;
	float elapsed;

	void OnEnable() { elapsed = 0; }
	public void ResetToBeginning() { elapsed = 0; }

	void Update()
	{
		elapsed += Time.unscaledDeltaTime;
		if (elapsed < duration) return;
		enabled = false;
		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished)) eventReceiver.SendMessage(callWhenFinished);
	}
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}
}
