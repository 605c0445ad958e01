using UnityEngine;

public class scrollView_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Uses this object only; Ana.scrollView is null if there is no UIScrollView.
        Ana.scrollView = this.gameObject.GetComponent<UIScrollView>();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
