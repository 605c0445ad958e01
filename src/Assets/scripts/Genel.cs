/*
 * Sets up the session in Awake, configures the UI in Start, and keeps per-frame flags in sync in
 * Update, with all state shared through static members of Ana. Awake turns on immersive mode, caps
 * the frame rate at 30, clears Ana.game_b and disables the play camera. It then parses the 40
 * comma-separated level strings in levels_sc.lev into Ana.levs before Ana.InitData runs. Start
 * applies labels, UI and quality settings, then fills one array of ten objects for each of
 * thirteen scene objects. Update consumes Ana.kalite_b and shows or hides Ana.go_joy to match
 * Ana.game_b.
 */
using UnityEngine;

using System;

public class Genel : MonoBehaviour
{
  /// <summary>
  /// KopyaNesneleriNolariylaOlustur overwrites each of these with the scene object found by name,
  /// so values assigned in the inspector do not survive Start; each one also becomes element 0 of
  /// its Ana array.
  /// </summary>
  public GameObject av1, av2, av3, av4, av5, av6, av7, av8, av9, avA, avB, avC, avD;



  void Awake()
  {
    SA_Singleton<ImmersiveMode>.instance.EnableImmersiveMode();
    Application.targetFrameRate = 30;

    Ana.Baslat();
    Ana.game_b = false;
    Ana.play_cam.enabled = false;
    // The levels are parsed here, before Ana.InitData is called.
    PrepareLevels();

    Ana.InitData();
    // Set true here and cleared by the first Update, so it is true only between Awake and the
    // first frame.
    Ana.ilk_frame_b = true;

  }



  void Start()
  {
    // Start runs after Awake, so these calls see the levels and data prepared there.
    Ana.DillereGoreEtiketler();
    Ana.AyarlaraGoreUI();
    Ana.AyarlaraGoreKalite();
    KopyaNesneleriNolariylaOlustur();
  
  }

  void Update()
  {
    if (Ana.ilk_frame_b)
    { 
       Ana.ilk_frame_b = false; 
    }

    // Works as a one-shot request: whoever sets kalite_b gets exactly one reapplication of quality
    // settings on the next frame.
    if (Ana.kalite_b)
    {
      Ana.kalite_b = false;
      Ana.AyarlaraGoreKalite();
    }

    // Reapplied on every frame, so Ana.go_joy always follows Ana.game_b, which Awake leaves false.
    if (Ana.game_b)
    {
      NGUITools.SetActive(Ana.go_joy, true);
    }
    else
    {
      NGUITools.SetActive(Ana.go_joy, false);
    }
  


  }

  /// <summary>
  /// For each of the thirteen objects, builds an array of ten: index 0 is the scene object itself,
  /// and indices 1 to 9 are copies named with the suffix _x1 to _x9 and parented under
  /// Ana.avparent. The original keeps its own parent.
  /// </summary>
  private void KopyaNesneleriNolariylaOlustur()
  {
    // GameObject.Find returns null when no active object has this name, and Instantiate then
    // throws, so every named object must be active in the scene.
    av1 = GameObject.Find("av1_croa");
    Ana.av1_a = new GameObject[10];
    Ana.av1_a[0] = av1;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av1_a[i] = (GameObject)Instantiate(av1);
      Ana.av1_a[i].name = "av1_croa_x" + i;
      Ana.av1_a[i].transform.parent = Ana.avparent.transform;
    }

    av2 = GameObject.Find("av2_frog");
    Ana.av2_a = new GameObject[10];
    Ana.av2_a[0] = av2;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av2_a[i] = (GameObject)Instantiate(av2);
      Ana.av2_a[i].name = "av2_frog_x" + i;
      Ana.av2_a[i].transform.parent = Ana.avparent.transform;
    }


    av3 = GameObject.Find("av3_lobs");
    Ana.av3_a = new GameObject[10];
    Ana.av3_a[0] = av3;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av3_a[i] = (GameObject)Instantiate(av3);
      Ana.av3_a[i].name = "av3_lobs_x" + i;
      Ana.av3_a[i].transform.parent = Ana.avparent.transform;
    }

    av4 = GameObject.Find("av4_ratt");
    Ana.av4_a = new GameObject[10];
    Ana.av4_a[0] = av4;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av4_a[i] = (GameObject)Instantiate(av4);
      Ana.av4_a[i].name = "av4_ratt_x" + i;
      Ana.av4_a[i].transform.parent = Ana.avparent.transform;
    }

    av5 = GameObject.Find("av5_snai");
    Ana.av5_a = new GameObject[10];
    Ana.av5_a[0] = av5;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av5_a[i] = (GameObject)Instantiate(av5);
      Ana.av5_a[i].name = "av5_snai_x" + i;
      Ana.av5_a[i].transform.parent = Ana.avparent.transform;
    }

    av6 = GameObject.Find("av6_spid");
    Ana.av6_a = new GameObject[10];
    Ana.av6_a[0] = av6;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av6_a[i] = (GameObject)Instantiate(av6);
      Ana.av6_a[i].name = "av6_spid_x" + i;
      Ana.av6_a[i].transform.parent = Ana.avparent.transform;
    }

    av7 = GameObject.Find("av7_squi");
    Ana.av7_a = new GameObject[10];
    Ana.av7_a[0] = av7;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av7_a[i] = (GameObject)Instantiate(av7);
      Ana.av7_a[i].name = "av7_squi_x" + i;
      Ana.av7_a[i].transform.parent = Ana.avparent.transform;
    }

    av8 = GameObject.Find("av8_turt");
    Ana.av8_a = new GameObject[10];
    Ana.av8_a[0] = av8;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av8_a[i] = (GameObject)Instantiate(av8);
      Ana.av8_a[i].name = "av8_turt_x" + i;
      Ana.av8_a[i].transform.parent = Ana.avparent.transform;
    }

    av9 = GameObject.Find("av9_worm");
    Ana.av9_a = new GameObject[10];
    Ana.av9_a[0] = av9;
    for (uint i = 1; i < 10; i++)
    {
      Ana.av9_a[i] = (GameObject)Instantiate(av9);
      Ana.av9_a[i].name = "av9_worm_x" + i;
      Ana.av9_a[i].transform.parent = Ana.avparent.transform;
    }

    avA = GameObject.Find("avA_bfly");
    Ana.avA_a = new GameObject[10];
    Ana.avA_a[0] = avA;
    for (uint i = 1; i < 10; i++)
    {
      Ana.avA_a[i] = (GameObject)Instantiate(avA);
      Ana.avA_a[i].name = "avA_bfly_x" + i;
      Ana.avA_a[i].transform.parent = Ana.avparent.transform;
    }

    avB = GameObject.Find("avB_beee");
    Ana.avB_a = new GameObject[10];
    Ana.avB_a[0] = avB;
    for (uint i = 1; i < 10; i++)
    {
      Ana.avB_a[i] = (GameObject)Instantiate(avB);
      Ana.avB_a[i].name = "avB_beee_x" + i;
      Ana.avB_a[i].transform.parent = Ana.avparent.transform;
    }

    avC = GameObject.Find("avC_dfly");
    Ana.avC_a = new GameObject[10];
    Ana.avC_a[0] = avC;
    for (uint i = 1; i < 10; i++)
    {
      Ana.avC_a[i] = (GameObject)Instantiate(avC);
      Ana.avC_a[i].name = "avC_dfly_x" + i;
      Ana.avC_a[i].transform.parent = Ana.avparent.transform;
    }

    avD = GameObject.Find("avD_batt");
    Ana.avD_a = new GameObject[10];
    Ana.avD_a[0] = avD;
    for (uint i = 1; i < 10; i++)
    {
      Ana.avD_a[i] = (GameObject)Instantiate(avD);
      Ana.avD_a[i].name = "avD_batt_x" + i;
      Ana.avD_a[i].transform.parent = Ana.avparent.transform;
    }

  }

  private Vector2 RasgeleKon()
  {
    return Vector2.zero;

  }

  /// <summary>
  /// Returns a uniform scale of max × x, with max in [0.9, 1.4] and x in [0.5, 2.0] divided by 3.
  /// For example, max 1.2 and x 1.5 give 1.2 × 0.5 = 0.6 on every axis.
  /// </summary>
  private Vector3 RasgeleSca()
  {
    float max, x; // baslangic scale

    float lo = 0.9f;
    float hi = 1.4f;
    max = UnityEngine.Random.Range(lo, hi);
    x = UnityEngine.Random.Range(0.5f, 2.0f);
    x /= 3f;
    return new Vector3(max * x, max * x, max * x);
  }


  /// <summary>
  /// Y is min alone, while X and Z are min stretched by x. For example, min 0.1 and x 2 give (0.2,
  /// 0.1, 0.2).
  /// </summary>
  private Vector3 RasgeleScaK()
  {

    float min, x; // ağaçlar ve taşlar için

    float lo = 0.05f;
    float hi = 0.15f;
    x = UnityEngine.Random.Range(1.5f, 3.0f);
    min = UnityEngine.Random.Range(lo, hi);
    return new Vector3(min * x, min, min * x);
  }







  /// <summary>
  /// Returns the text from q up to the next comma and moves q just past that comma. For example,
  /// with "1,2,…" and q = 0, r is 1, it returns "1" and q becomes 2. Every field, the last one
  /// included, needs a trailing comma; otherwise IndexOf gives −1 and Substring throws.
  /// </summary>
  private string SiradakiValue(int a, ref int q)
  {
    string ane;
    int r;

    r = levels_sc.lev[a].IndexOf(',', q);
    ane = levels_sc.lev[a].Substring(q, r - q);


    q = r + 1;

    return ane;
  }

  /// <summary>
  /// Reads levels_sc.lev[j] as a fixed sequence of 18 header fields, followed by 11 fields for each
  /// Av entry, using one cursor m. Any field that is not numeric makes Convert throw.
  /// </summary>
  private void Level_j_Hazirla(int j) //Init the level //level string must not be null
  {
    int a;
    int ua, ub;
    int f;
    int m = 0;
    int g;
    float e, h;
    float u, v, w, x, y, z, aa, bb;
    string k;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    // The first field is still parsed, so it must be an integer, but arazi is always set to
    // Terrain1.
    a = 1;
    Ana.levs[j].arazi = "Terrain" + a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    // Negative values cast to uint wrap around; for example, −1 becomes 4294967295.
    Ana.levs[j].zemin = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].dk = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].weather = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].gorev_m = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].gorev_h = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].starLim1 = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].starLim2 = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].starLim3 = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].zaman = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].ucus = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].zehir = (uint)a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].yakın_mes = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].kovala_mes = a;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].uzak_mes = a;


    // Convert.ToSingle parses with the current culture's number format.
    k = SiradakiValue(j, ref m);
    e = Convert.ToSingle(k);
    Ana.levs[j].time = e;

    k = SiradakiValue(j, ref m);
    e = Convert.ToSingle(k);
    Ana.levs[j].moonphase = e;

    k = SiradakiValue(j, ref m);
    a = Convert.ToInt32(k);
    Ana.levs[j].av_sayisi = (uint)a;

    // When the count is zero or negative, no Av fields are read and avlar is not assigned.
    if (a > 0)
    {
      f = 0;
      Ana.levs[j].avlar = new Av[a];
      for (g = 0; g < a; g++)
      {
        Ana.levs[j].avlar[g] = new Av();
      }

      // Per entry, the fields are read in this order: tur, renk, a uniform scale, and then the
      // eight floats named in the comments below.
      while (a > 0)
      {
        k = SiradakiValue(j, ref m);
        ua = Convert.ToInt32(k);

        k = SiradakiValue(j, ref m);
        ub = Convert.ToInt32(k);


        k = SiradakiValue(j, ref m);
        h = Convert.ToSingle(k);

        //hiz_v
        k = SiradakiValue(j, ref m);
        u = Convert.ToSingle(k);

        //hiz_p
        k = SiradakiValue(j, ref m);
        v = Convert.ToSingle(k);

        //rot_p
        k = SiradakiValue(j, ref m);
        w = Convert.ToSingle(k);

        //rot_t
        k = SiradakiValue(j, ref m);
        x = Convert.ToSingle(k);

        //rot_y
        k = SiradakiValue(j, ref m);
        y = Convert.ToSingle(k);

        //rot_o
        k = SiradakiValue(j, ref m);
        z = Convert.ToSingle(k);

        //ekA
        k = SiradakiValue(j, ref m);
        aa = Convert.ToSingle(k);

        //ekB
        k = SiradakiValue(j, ref m);
        bb = Convert.ToSingle(k);


        // The eight motion fields are stored as tenths, so "25" becomes 2.5. The scale h is used
        // as read.
        u /= 10; v /= 10; w /= 10; x /= 10; y /= 10; z /= 10; aa /= 10; bb /= 10;

        Ana.levs[j].avlar[f].tur = (uint)ua;
        Ana.levs[j].avlar[f].renk = (uint)ub;
        Ana.levs[j].avlar[f].scale = new Vector3(h, h, h);
        Ana.levs[j].avlar[f].hiz_v = u;
        Ana.levs[j].avlar[f].hiz_p = v;
        Ana.levs[j].avlar[f].rot_p = w;
        Ana.levs[j].avlar[f].rot_t = x;
        Ana.levs[j].avlar[f].rot_y = y;
        Ana.levs[j].avlar[f].rot_o = z;
        Ana.levs[j].avlar[f].ekA = aa;
        Ana.levs[j].avlar[f].ekB = bb;
        a -= 1; f += 1;
      }
    }
  }


  /// <summary>
  /// Needs levels_sc.lev to hold at least 40 non-null strings; index j of Ana.levs is filled from
  /// string j.
  /// </summary>
  private void PrepareLevels()
  {
    Ana.levs = new Lev[40];

    for (uint x = 0; x < 40; x++)
    {
      Ana.levs[x] = new Lev();
    }


    for (uint x = 0; x < 40; x++)
    {
       Level_j_Hazirla((int) x);
    }


  }


}
