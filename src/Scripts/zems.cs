/*
 * Holds a texture array set in the inspector and has no behaviour of its own.
 */
using UnityEngine;

public class zems : MonoBehaviour {
    public Texture[]tx;
}
