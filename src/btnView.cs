/*
 * Toggles the text on and off with each call, and click tracks which state comes next.
 */
using UnityEngine;
using UnityEngine.UI;

public class btnView : MonoBehaviour
{
    public Text txt;
    /// <summary>
    /// Starting at 0 means the first call shows the text.
    /// </summary>
    int click = 0;

    public void OcultarExibirWf()
    {


        if (click == 0)
        {
            txt.enabled = true;
            click = 1;
        }
        else
        {
            txt.enabled = false;
            click = 0;
        }

    }
}
