/*
 * Loads the scene named 1-cena1, replacing the currently open one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class retornar : MonoBehaviour
{
    
    public void retornarPrincipal()
    {
        SceneManager.LoadScene("1-cena1");
    }
}
