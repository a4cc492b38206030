/*
 * Freezes the animator by setting its speed to zero, until a call such as CarregarAnimacoes sets a
 * new speed.
 */
using UnityEngine;

public class PlayPauseAnimacao : MonoBehaviour
{
    public Animator anim;

    public void PlayPause()
    {
        anim.speed = 0;
    }
}
