/*
 * Holds only public fields and no methods, which Unity serializes for the Inspector and other
 * components. Beyond the fields the other Active classes carry, it adds playergone and dicerohit.
 */
using UnityEngine;
using UnityEngine.UI;

public class Activeone : MonoBehaviour
{

    public int p1;
    public int p2;
    public int p3;
    public int p4;

    public int p1index;
    public int p2index;
    public int p3index;
    public int p4index;

    public int dicehot;

    public int detect1;

    public int detect2;

    public int detect3;

    public int detect4;

    public string detect1player;

    public string detect2player;

    public string detect3player;

    public string detect4player;

    public string found12;

    public string playergone;

    public int dicerohit;

    public int vivo1;
    public int vivo2;
    public int vivo3;
    public int vivo4;
}
