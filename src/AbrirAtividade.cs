/*
 * Shows the assigned panel by activating its GameObject when ExibirPainel is called.
 */
using UnityEngine;

public class AbrirAtividade : MonoBehaviour
{
    public GameObject painel;

    public void ExibirPainel()
    {
        painel.SetActive(true);
    }
}
