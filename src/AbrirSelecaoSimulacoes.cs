/*
 * Loads the scene named 2-selecionarSimulacao, replacing the currently open scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AbrirSelecaoSimulacoes : MonoBehaviour
{
    
    public void AbrirSimulacoes(){
        SceneManager.LoadScene("2-selecionarSimulacao");
    }

}
