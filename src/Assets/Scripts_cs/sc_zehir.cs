/*
 * Runs one physics object that retires itself once Ana.zehir_t passes 1.1 seconds, when it falls
 * more than 1 unit below Ana.su_y, or when it touches most colliders. Each retirement sets the
 * shared Ana.ates_kacismasi_c timer to 3 seconds, and LateUpdate counts it down. Start retires the
 * object at once, and Imp turns it back on.
 */
using UnityEngine;

public class sc_zehir : MonoBehaviour
{
    private bool expimp;

    void Start()
    {
        Exp();
    }

    void LateUpdate()
    {
        if (!Ana.game_b)
        {
            return;
        }

        //ESCAPE
        if (Ana.ates_kacismasi_c > Time.deltaTime)
        {
            Ana.ates_kacismasi_c -= Time.deltaTime;
            Ana.ates_kacismasi_b = true;
        }
        else
        {
            Ana.ates_kacismasi_c = 0f;
            Ana.ates_kacismasi_b = false;
        }
        //ESCAPE

        if (expimp)
        {
            return;
        }

        Ana.zehir_t += Time.deltaTime;
        if (this.transform.position.y < Ana.su_y - 1f)
        {
            Exp();
            Ana.as_neg.Play();
        }
        else if (Ana.zehir_t > 1.1f)
        {
            Exp();
            Ana.as_neg.Play();
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (expimp)
        {
            return;
        }
        string co_s = col.name;
        // Padding stops Substring from throwing on short names, so the name "a" becomes "a1".
        co_s = co_s + "12";
        co_s = co_s.Substring(0, 2);
        if (co_s == "av" || co_s == "GR" || co_s == "EA" || co_s == "CR" || co_s == "DU" || co_s=="PI" || co_s=="SE" || co_s == "SP")
        {
            ExpVur();
            return;
        }
        co_s = col.name;
        co_s = co_s + "12345";
        co_s = co_s.Substring(0, 5);
        // Colliders with these five-letter prefixes are ignored.
        if (co_s != "yilan" && co_s != "aaaaB" && co_s != "Capsu" && co_s != "czehi")
        {
            Exp();
            Ana.as_neg.Play();
        }
    }

    void Exp()
    {
        this.transform.position = new Vector3(0f, 254567f, 0f);
        this.collider.enabled = false;
        this.rigidbody.Sleep();
        expimp = true;

        Ana.zehirdevrede_b = false;
        Ana.as_zehirat.Stop();
        // Unlike ExpVur, this path can end the game through Ana.OyunBitti.
        if (Ana.zehir_sayisi < Ana.gorev_h-Ana.gorev_c)
        {
            Ana.OyunBitti();
        }

        Ana.ates_kacismasi_c = 3f;
    }

    void ExpVur()
    {
        this.transform.position = new Vector3(0f, 254567f, 0f);
        this.collider.enabled = false;
        this.rigidbody.Sleep();
        expimp = true;

        Ana.zehirdevrede_b = false;
        Ana.as_zehirat.Stop();

        Ana.ates_kacismasi_c = 3f;
    }

    void Imp()
    {
        this.collider.enabled = true;
        expimp = false;
        Ana.zehirdevrede_b = true;
    }
}
