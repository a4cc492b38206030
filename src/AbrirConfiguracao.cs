/*
 * Makes the assigned panel visible by activating its GameObject in ExibirPainel.
 */
using UnityEngine;

public class AbrirConfiguracao : MonoBehaviour
{
    public GameObject painel;

    public void ExibirPainel()
    {
        painel.SetActive(true);
    }
}
