using UnityEngine;

public class mn_zehirsayisi : MonoBehaviour
{
    private const int X_OFS = 0;
    private const int Y_OFS = 0; 

    public mn_zehirsayisi()
    {
    }

	// Use this for initialization
	void Start()
	{
        int sw = Screen.width;
        int sh = Screen.height;

        int xof = 0 + 16 + 0;
        int yof = 0 + 64 + 0;

        Vector2 off = new Vector2(xof,yof);

        this.guiText.pixelOffset= off;

    }
	
	// Update is called once per frame
	void Update()
	{
        this.guiText.text = Ana.zehir_sayisi.ToString();
	}
}
