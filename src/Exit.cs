/*
 * Resets the shared music number to 0, then quits the application.
 */
using UnityEngine;
public class Exit : MonoBehaviour
{
    public void Exits()
    {
        Button.MusNumber = 0;
        Application.Quit();
    }
}
