/*
 * Each public method switches to one named scene through SceneManager.LoadScene, replacing the
 * current scene; each name must match a scene in the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AbrirGuiaAluno : MonoBehaviour
{
     
    public void GuiaAluno()
    {
        
        SceneManager.LoadScene("4-GuiaAluno");
    }
    
    public void GuiaProfessor()
    {
        
        SceneManager.LoadScene("5-GuiaProfessor");
    }

    public void Simulacao()
    {
        SceneManager.LoadScene("2-selecionarSimulacao");
    }
    public void Atividade()
    {
       SceneManager.LoadScene("6-Atividade");
    }
}
