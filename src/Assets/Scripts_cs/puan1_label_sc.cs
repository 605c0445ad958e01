using UnityEngine;

public class puan1_label_sc : MonoBehaviour
{
    // Use this for initialization
    void OnEnable()
    {
        // Registers the parent UILabel again on every enable.
        Ana.puan1 = this.gameObject.GetComponentInParent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    public void FinishX()
    {
        // Public, so it can be called by name.
        Ana.puan1_b = false;
    }
}
