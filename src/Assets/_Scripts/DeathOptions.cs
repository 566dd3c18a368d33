/*
 * Public methods load a scene by its inspector-set name: StartGame uses helicopterinho, GoToMenu
 * uses menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DeathOptions : MonoBehaviour
{

    public GameObject deathOptions;
    public string helicopterinho;
    public string menu;

    public void StartGame()
    {
        SceneManager.LoadScene(helicopterinho);
    }

    public void GoToMenu()
    {
        SceneManager.LoadScene(menu);
    }
}
