/*
 * Stores the game mode and difficulty choices in PlayerPrefs and keeps two selector buttons'
 * images in step with them. Mode and Complexity open their choice panel only while the other panel
 * is inactive, so these two methods never open both. Each choice method writes 1, 2 or 3 under its
 * key and closes its panel. Update then calls SetTiles every frame, which reads both keys back and
 * swaps the button sprites to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonOnOffSett : MonoBehaviour
{
    [SerializeField] private GameObject ModeButton;
    [SerializeField] private GameObject ComplexityButton;

    [SerializeField] private GameObject Mods;
    [SerializeField] private GameObject Complexitys;

    [SerializeField] private Sprite ModePVE;
    [SerializeField] private Sprite ModePVP;
    [SerializeField] private Sprite ModeTRIAS;

    [SerializeField] private Sprite ComplexityEASY;
    [SerializeField] private Sprite ComplexityMEDIUM;
    [SerializeField] private Sprite ComplexityHARD;         
   

    public void Mode()
    {
        if ( !Complexitys.active )
            Mods.SetActive(true);

    }
    public void Complexity()
    {
        if ( !Mods.active )
            Complexitys.SetActive(true);
    }
    public void Easy()
    {
        // Value 1 selects the EASY sprite in SetTiles; 2 and 3 below select MEDIUM and HARD.
        PlayerPrefs.SetInt("Complexity", 1);
        Complexitys.SetActive(false);
    }
    public void Medium()
    {
        PlayerPrefs.SetInt("Complexity", 2);
        Complexitys.SetActive(false);
    }
    public void Hard()
    {
        PlayerPrefs.SetInt("Complexity", 3);
        Complexitys.SetActive(false);
    }


    public void PVE()
    {
        PlayerPrefs.SetInt("Mods", 1);
        Mods.SetActive(false);
    }
    public void PVP()
    {
        PlayerPrefs.SetInt("Mods", 2);
        Mods.SetActive(false);
    }
    public void TRIAS()
    {
        PlayerPrefs.SetInt("Mods", 3);
        Mods.SetActive(false);
    }

    public void SetTiles()
    {
      // GetInt returns 0 for an unset key, and 0 or any value outside 1 to 3 matches no branch, so
      // the button keeps its current sprite.
      if ( PlayerPrefs.GetInt("Complexity") == 1 )
        {
            ComplexityButton.GetComponent<Image>().sprite = ComplexityEASY;
        }
      if ( PlayerPrefs.GetInt("Complexity") == 2 )
        {
            ComplexityButton.GetComponent<Image>().sprite = ComplexityMEDIUM;
        }
      if ( PlayerPrefs.GetInt("Complexity") == 3 )
        {
            ComplexityButton.GetComponent<Image>().sprite = ComplexityHARD;
        }

      if ( PlayerPrefs.GetInt("Mods") == 1 )
        {
            ModeButton.GetComponent<Image>().sprite = ModePVE;
        }
      if ( PlayerPrefs.GetInt("Mods") == 2 )
        {
            ModeButton.GetComponent<Image>().sprite = ModePVP;
        }
      if ( PlayerPrefs.GetInt("Mods") == 3 )
        {
            ModeButton.GetComponent<Image>().sprite = ModeTRIAS;
        }     
    }

    /// <summary>
    /// Polling every frame means a new choice shows on the button one frame later, with no separate
    /// refresh call.
    /// </summary>
    public void Update()
    {
        SetTiles();
    }       
}
