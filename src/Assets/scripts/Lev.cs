/*
 * Plain data classes for one level: Lev holds level-wide numbers, flags and scores plus counts and
 * arrays of seven placeable object types, each a small class with no methods. Every object class
 * carries a tur value and a Vector3 scale.
 */
using UnityEngine;

public class Lev
{
  public string arazi;
  /// <summary>
  /// These counts are separate fields, and nothing in these classes keeps them equal to the lengths
  /// of the arrays below.
  /// </summary>
  public uint zemin, agac_sayisi, cali_sayisi, odun_sayisi, kaya_sayisi, av_sayisi, muce_sayisi, mant_sayisi;

  public Agac[] agaclar;
  public Cali[] calilar;
  public Odun[] odunlar;
  public Kaya[] kayalar;
  public Av[] avlar;
  public Muce[] muceler;
  public Mant[] mantlar;

  public float zaman, ucus, yakın_mes, kovala_mes, uzak_mes, zorluk;

  public uint starLim1, starLim2, starLim3, zehir, weather;
  public float time, dk, moonphase;

  public bool lock_b;

  public int stars;
  public uint rekor_puan;


  public int gorev_m, gorev_h;
} // class
public class Agac
{
  public uint tur;
  /// <summary>
  /// The position is two-dimensional while the scale is three-dimensional.
  /// </summary>
  public Vector2 konum;
  public Vector3 scale;
} // class
public class Cali
{
  public uint tur;
  public Vector2 konum;
  public Vector3 scale;
} // class
public class Odun
{
  public uint tur;
  public Vector2 konum;
  public Vector3 scale; // assume (5,  0.2, 1) ==> stick to ground
  public float yon_x;
  public float yon_y;
} // class
public class Kaya
{
  public uint tur;
  public Vector2 konum;
  public Vector3 scale;
  /// <summary>
  /// Kaya is the only object class with a rotation.
  /// </summary>
  public Vector3 rotation;
} // class
public class Av
{
  /// <summary>
  /// Av, Muce and Mant have no konum field, so they hold no position.
  /// </summary>
  public uint tur;
  public Vector3 scale;
  public uint renk;
  public float hiz_v, hiz_p, rot_p, rot_t, rot_y, rot_o, ekA, ekB;
}  // class
public class Muce
{
  public uint tur;
  public Vector3 scale;
} // class
public class Mant
{
  public uint tur;
  public Vector3 scale;
} // class
