using UnityEngine;

public class puan2_label_sc : MonoBehaviour
{
    // Use this for initialization
    void OnEnable()
    {
        // Registers the parent UILabel again on every enable.
        Ana.puan2 = this.gameObject.GetComponentInParent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    public void FinishX()
    {
        // Public, so it can be called by name.
        Ana.puan2_b = false;
    }
}
