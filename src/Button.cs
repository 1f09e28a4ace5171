using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// This name is declared in the global namespace, so it wins over UnityEngine.UI.Button in any file
/// here. The UI type must be written out in full.
/// </summary>
public class Button : MonoBehaviour
{
    /// <summary>
    /// Static, so it survives scene loads. Exit resets it to 0.
    /// </summary>
    public static int MusNumber; // номер музыки
    private int SceneIndex; // проверка на номер сцены
    private int SceneSound; // проверка в какой сцене зашли в настройки Settings

    [SerializeField] private GameObject FirstMenu; // родитель кнопки первого меню

    [SerializeField] private GameObject GameSettings; // родитель кнопки настроек игры

    public void ButtonGameSettings()
    {
        GameSettings.SetActive(true);
        FirstMenu.SetActive(false);
    }

    public void ButtonFirstMenu()
    {
        GameSettings.SetActive(false);
        FirstMenu.SetActive(true);
    }

    public void ButtonMenu()
    {
        SceneManager.LoadScene(0); // главное меню
    }

    public void ButtonGame()
    {
        // NumberGame is written by ButtonSettings. Without it, this goes to the modes scene, index
        // 2.
        if ( PlayerPrefs.HasKey("NumberGame") ) // переход на ту сцену из которой мы зашли в настройки но ток из меню которое между игрой и настройками
            SceneManager.LoadScene(PlayerPrefs.GetInt("NumberGame"));
        else // ну и переход на сцену на которой у нас стоят моды
            SceneManager.LoadScene(2);

         
    }
    //____________________________ первое меню 
    public void ButtonGameFromFirstMenu() //переход из первого меню на сцену на которой у нас стоят моды
    {
        SceneManager.LoadScene(2);
    }
    public void ButtonSettingsFromFirstMenu() // переход из первого меню в настройки
    {
        SceneManager.LoadScene(1);
    }

    public void ButtonSettingsUniversalInSound() // переход в настрйоки из местостон где можно выбрать музку
    {
        // If NumberSettings was never written, GetInt gives 0 and this loads the main menu.
        SceneManager.LoadScene(PlayerPrefs.GetInt("NumberSettings"));
    }

    public void ButtonSounds() // переход в звуки
    {
        // Only scenes 3 and 1 record a return point. From any other scene, the previously saved
        // value is kept.
        if ( SceneManager.GetActiveScene().buildIndex == 3 ) //Если мы зашли в настрйоки из меню мод ( то есть из пикдуэл)
        {
            SceneSound = 3;  
            PlayerPrefs.SetInt("NumberSettings", SceneSound);
        }
        if ( SceneManager.GetActiveScene().buildIndex == 1 ) //Если мы зашли в настрйоки из меню настрйоки (то есть из первого меню)
        {
            SceneSound = 1;
            PlayerPrefs.SetInt("NumberSettings", SceneSound);
        }
        SceneManager.LoadScene(4); 
    }

    public void ButtonSettings() // переход в настройки
    {
        // Scenes 4 and above leave NumberGame untouched, so returning from settings goes to the
        // last scene below 4.
        if ( SceneManager.GetActiveScene().buildIndex < 4 )
        {
            SceneIndex = SceneManager.GetActiveScene().buildIndex;
            PlayerPrefs.SetInt("NumberGame", SceneIndex);
        }
        SceneManager.LoadScene(3);
    }
}
