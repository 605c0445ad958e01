/*
 * Drives the menu camera in LateUpdate while no game is running, using its own state m: state 0
 * follows Ana.m, states 1 to 4 patrol between Cube2 and Cube5, and state 11 holds a fixed view.
 */
using UnityEngine;

public class menu_mod : MonoBehaviour
{

    /// <summary>
    /// Waypoint objects looked up by name in Start; a name that is not found leaves its field null.
    /// </summary>
    GameObject cu1 = null;
    GameObject cu2 = null;
    GameObject cu3 = null;
    GameObject cu4 = null;
    GameObject cu5 = null;
    float smoothtime;
    float smoothtime2;

	// Use this for initialization
	void Start()
	{
        cu1 = GameObject.Find("Cube1");
        cu2 = GameObject.Find("Cube2");
        cu3 = GameObject.Find("Cube3");
        cu4 = GameObject.Find("Cube4");
        cu5 = GameObject.Find("Cube5");

        smoothtime = 0f;
        m = 0;

	}

    /// <summary>
    /// m is this camera's own state, separate from the global Ana.m; z_basarili records that the
    /// top-down view for Ana.m 7 has already been placed.
    /// </summary>
    int m = 0;
    bool z_basarili = false;





    void LateUpdate()
    {


        if (!Ana.game_b)
        {

            if (m == 0)
            {
                if (Ana.m == 0 || Ana.m == 1)
                {
                    camera.enabled = true;

                    this.transform.position = cu1.transform.position;
                    Ana.play_cam.transform.rotation = Quaternion.Euler(9, 70, 0f);

                    m = 0;

                    z_basarili = false;
                }

                else if (Ana.m == 7)
                {
                    // The random top-down view is set only on the first frame of Ana.m 7, so the
                    // camera then holds still; any other menu state clears the flag, so the next
                    // entry picks a new yaw from -180 to 179.
                    if (!z_basarili)
                    {
                        int r = Random.Range(-180, 180);
                        Ana.play_cam.transform.Rotate(0f, 0f, 0f);
                        Ana.play_cam.transform.rotation = Quaternion.Euler(90, r, 0f);
                        Ana.play_cam.transform.position = new Vector3(Ana.aaaaBas.transform.position.x, 45f, Ana.aaaaBas.transform.position.z);
                    }

                    z_basarili = true;
                }

                else
                {
                    z_basarili = false;
                }
            }
            else if (m == 1)
            {
                if (Vector3.Distance(this.transform.position, cu2.transform.position) < 1f)
                {
                    // LookAt turns this object's transform, so the forward steps in the next state
                    // head toward the new target; arriving within 1 unit of each cube advances the
                    // cycle 2, 3, 4, 5, then back to 2.
                    camera.transform.LookAt(cu3.transform.position);
                    m = 2;
                }
                else
                {
                    // State 1 moves 0.0001 units per call, while the other patrol states move 0.2.
                    this.transform.position += this.transform.TransformDirection(Vector3.forward * 0.0001f);
                }
            }
            else if (m == 2)
            {
                if (Vector3.Distance(this.transform.position, cu3.transform.position) < 1f)
                {
                    camera.transform.LookAt(cu4.transform.position);
                    m = 3;
                }
                else
                {
                    this.transform.position += this.transform.TransformDirection(Vector3.forward * 0.2f);
                }
            }
            else if (m == 3)
            {
                if (Vector3.Distance(this.transform.position, cu4.transform.position) < 1f)
                {
                    camera.transform.LookAt(cu5.transform.position);
                    m = 4;
                }
                else
                {
                    this.transform.position += this.transform.TransformDirection(Vector3.forward * 0.2f);
                }
            }
            else if (m == 4)
            {
                if (Vector3.Distance(this.transform.position, cu5.transform.position) < 1f)
                {
                    camera.transform.LookAt(cu2.transform.position);
                    m = 1;
                }
                else
                {
                  
                    this.transform.position += this.transform.TransformDirection(Vector3.forward * 0.2f);
                }
            }
            else if (m == 11)
            {
                Ana.play_cam.transform.rotation = Quaternion.Euler(9, 70, 0f);
            }
        }
    }

}
