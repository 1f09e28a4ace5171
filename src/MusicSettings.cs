/*
 * Keeps a volume slider and a mute button in step with PlayerPrefs. Start loads the saved slider
 * value, or 1 when none is stored, and picks the button sprite. Update saves the slider whenever
 * it moves, and OnOffMusic switches the global listener volume between 0 and 1.
 */
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class MusicSettings : MonoBehaviour
{
   public static int MusicOnOffSettings;
   
   [SerializeField] private Sprite mute;
   [SerializeField] private Sprite dontMute;
   [SerializeField] private Slider slider;
   [SerializeField] private GameObject buttonAudio;
   [SerializeField] private AudioSource music;
   private float Slider;
   private void Start()
   {
      // This is read before the stored value is applied below, so when the two differ the first
      // Update counts it as a change and writes it back.
      Slider = slider.value;
      if (!PlayerPrefs.HasKey("MusicSlider"))
      {
         slider.value = 1;
      }
      else
      {
         slider.value = PlayerPrefs.GetFloat("MusicSlider");
      }

      // A missing key reads as 0, so a first run shows the mute sprite, matching SettingsInSlider,
      // which leaves the listener at 0 in that case as well.
      if (PlayerPrefs.GetInt("buttonMusicStatus") == 1)
      {
         buttonAudio.GetComponent<Image>().sprite = dontMute;
      }
      else
      {
         buttonAudio.GetComponent<Image>().sprite = mute;
      }
   }

   public void Update()
   {
      if (Slider != slider.value)
      {
         PlayerPrefs.SetFloat("MusicSlider", slider.value);
         PlayerPrefs.Save();
         Slider = slider.value;
      }
   }

   public void OnOffMusic()
   {
      // Only an exact 1 counts as on, so any other volume, such as 0.5, is switched to 1.
      if (AudioListener.volume == 1)
      {
         AudioListener.volume = 0;
         buttonAudio.GetComponent<Image>().sprite = mute;
         PlayerPrefs.SetInt("buttonMusicStatus", 0);
      }
      else
      {
         AudioListener.volume = 1;
         buttonAudio.GetComponent<Image>().sprite = dontMute;
         PlayerPrefs.SetInt("buttonMusicStatus", 1);
      }
   }
   
   public void PlayMusicGame()
   {
      music.mute = !music.mute;
   }
}
