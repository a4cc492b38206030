/*
 * Hides the assigned panel by deactivating its GameObject when OcultarPainel is called.
 */
using UnityEngine;

public class FeccharConfiguracoes : MonoBehaviour
{
    public GameObject painel;
    
    public void OcultarPainel()
    {
        painel.SetActive(false);
    }
}
