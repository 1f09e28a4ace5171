/*
 * Applies saved audio settings: Start sets the listener volume from the mute flag, and Update
 * copies the saved slider value to the music volume every frame, using 1 when none is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsInSlider : MonoBehaviour
{
   [SerializeField] private AudioSource music;
   
   public void Start()
   {
      if (PlayerPrefs.GetInt("buttonMusicStatus") == 0)
      {
         AudioListener.volume = 0;
      }
      else
      {
         AudioListener.volume = 1;
      }
      
      if (!PlayerPrefs.HasKey("MusicSlider"))
      {
         music.volume = 1;
      }
   }

   public void Update()
   {
      music.volume = PlayerPrefs.GetFloat("MusicSlider", 1f);
   }
}
