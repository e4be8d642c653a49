/*
 * Holds only public fields and no methods. Unity serializes them, so the values come from the
 * Inspector or from other components. The ints start at zero unless set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Activefour : MonoBehaviour
{
    public int p1;
    public int p2;
    public int p3;
    public int p4;

    public int p1index;
    public int p2index;
    public int p3index;
    public int p4index;

    public string found12;
    public int dicehot;

    public int detect1;

    public int detect2;

    public int detect3;

    public int detect4;

    public string detect1player;

    public string detect2player;

    public string detect3player;

    public string detect4player;


    public int vivo1;
    public int vivo2;
    public int vivo3;
    public int vivo4;
}
