using UnityEngine;

public class mn_zehirsayisi : MonoBehaviour
{
    private const int X_OFS = 0;
    private const int Y_OFS = 0; 

	// Use this for initialization
	void Start()
	{
        // Text is placed 16 pixels across and 64 up from its anchor.
        int xof = X_OFS + 16;
        int yof = Y_OFS + 64;

        Vector2 off = new Vector2(xof,yof);

        this.guiText.pixelOffset= off;

    }
	
	// Update is called once per frame
	void Update()
	{
        // Rewritten every frame, so it always shows the current count.
        this.guiText.text = Ana.zehir_sayisi.ToString();
	}
}
