/*
 * SimulacaoLivre loads the 3-SimulacaoLivre scene by name, discarding the current scene; that
 * scene must be listed in the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AbrirSimulacoes : MonoBehaviour
{
    public void SimulacaoLivre()
    {
        SceneManager.LoadScene("3-SimulacaoLivre");
    }

    public void SimulacaoHalteres()
    {
    }

    public void SimulacaoPrecessao()
    {
    }
}
