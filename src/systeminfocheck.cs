/*
 * Turns on the first Image found on this object or its parents when SystemInfo reports 1300 MB of
 * memory or less.
 */
using UnityEngine;
using UnityEngine.UI;

public class systeminfocheck : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

        int systemMemorySize = SystemInfo.systemMemorySize;
        if (systemMemorySize > 1300)
        {

        }
        else
        {
            GetComponentInParent<Image>().enabled = true;
        }
    }

}
