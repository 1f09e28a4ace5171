using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// On Escape, any scene but 0, 1 and 3 goes to 3. Scene 3 goes back to the saved NumberGame, or to 0
/// if it was never set. Scenes 0 and 1 swap with each other.
/// </summary>
public class GoMenuInEscape : MonoBehaviour
{


    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Если игра началась переходит в меню
        if ( Input.GetKeyDown(KeyCode.Escape) )
            if ( SceneManager.GetActiveScene().buildIndex > 1 ) // мы не в глав меню и не в первом меню
                if ( SceneManager.GetActiveScene().buildIndex != 3 ) // мы не в меню мод
                    SceneManager.LoadScene(3);
                else
                    SceneManager.LoadScene(PlayerPrefs.GetInt("NumberGame"));

        // Переключение между игрой и просто меню
        if ( Input.GetKeyDown(KeyCode.Escape) )
            if ( SceneManager.GetActiveScene().buildIndex <= 1 ) // либо в глав меню либо в первом меню
                if ( SceneManager.GetActiveScene().buildIndex == 0 )
                    SceneManager.LoadScene(1); // выбор в первом меню
                else
                    SceneManager.LoadScene(0); // из первого меню в глав
    }
}
