/*
 * Switches panels inside one scene: each Tap method activates one object and deactivates its
 * partner, toggling the Game/Menu and Sound/Menu pairs in opposite directions.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
public class ButtonPlay : MonoBehaviour
{
    [SerializeField] private GameObject Game;
    [SerializeField] private GameObject Menu;
    [SerializeField] private GameObject Sound;
    [SerializeField] private GameObject GlavMenu;




    [SerializeField] private MusicSettings MS; // указания типа скрипта
    private int numberScene;
    private Scene scene;
    public void Start()
    {

        // Replaces any Inspector-assigned MusicSettings with the one on this same object, or null
        // if none is attached.
        MS = GetComponent<MusicSettings>();

    }


    public void TapToMenu()
    {
        Game.SetActive(false);
        Menu.SetActive(true);
    }


    public void TapToGame()
    {
        Game.SetActive(true);
        Menu.SetActive(false);
    }

    public void TapToSound()
    {
        Sound.SetActive(true);
        Menu.SetActive(false);
    }

    public void TapToMenuIzSound()
    {
        Sound.SetActive(false);
        Menu.SetActive(true);
    }



}
