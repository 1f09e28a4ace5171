/*
 * Lets the player pick one of 24 colors. Each public Click method stores a fixed index from 1 to
 * 24 under "NumberColor" and saves it at once. Every frame, Update runs CheckColor, which reads
 * that index back and gives the matching button its white-outline sprite and every other button
 * its dark-outline sprite. CheckColor reads the stored key rather than the Color field, so the
 * highlight follows PlayerPrefs and a choice survives a restart. With no key stored, GetInt
 * returns 0, which matches no index, so all 24 buttons show dark outlines.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyColors : MonoBehaviour
{
    /// <summary>
    /// Starts at 1, but nothing is saved until a Click method runs; the highlight is driven only by
    /// the value in PlayerPrefs.
    /// </summary>
    private int Color = 1;
    /// <summary>
    /// The buttons are listed in index order: the nth field is highlighted when NumberColor equals
    /// n, so MyDarkYellowButton, the fourth, goes with 4.
    /// </summary>
    [Header("Buttons")]
    [SerializeField] private GameObject MyDarkGreenButton;
    [SerializeField] private GameObject MyGreenButton;
    [SerializeField] private GameObject MyLightGreenButton;
    [SerializeField] private GameObject MyDarkYellowButton;
    [SerializeField] private GameObject MyYellowButton;
    [SerializeField] private GameObject MyLightYellowButton;
    [SerializeField] private GameObject MyDarkRedButton;
    [SerializeField] private GameObject MyRedButton;
    [SerializeField] private GameObject MyLightRedButton;
    [SerializeField] private GameObject MyDarkBlueButton;
    [SerializeField] private GameObject MyBlueButton;
    [SerializeField] private GameObject MyLightBlueButton;
    [SerializeField] private GameObject MyDarkPurpleButton;
    [SerializeField] private GameObject MyPurpleButton;
    [SerializeField] private GameObject MyLightPurpleButton;
    [SerializeField] private GameObject MyBlackButton;
    [SerializeField] private GameObject MyGrayButton;
    [SerializeField] private GameObject MyWhiteButton;
    [SerializeField] private GameObject MyDarkCyanButton;
    [SerializeField] private GameObject MyCyanButton;
    [SerializeField] private GameObject MyLightCyanButton;
    [SerializeField] private GameObject MyDarkOrangeButton;
    [SerializeField] private GameObject MyOrangeButton;
    [SerializeField] private GameObject MyLightOrangeButton;
    
    /// <summary>
    /// These are the sprites for the selected button, and each one pairs with the button of the
    /// same color name and the same index.
    /// </summary>
    [Header("WhiteSprite")]
    [SerializeField] private Sprite WhiteOutlineDarkGreenButton;
    [SerializeField] private Sprite WhiteOutlineGreenButton;
    [SerializeField] private Sprite WhiteOutlineLightGreenButton;
    [SerializeField] private Sprite WhiteOutlineDarkYellowButton;
    [SerializeField] private Sprite WhiteOutlineYellowButton;
    [SerializeField] private Sprite WhiteOutlineLightYellowButton;
    [SerializeField] private Sprite WhiteOutlineDarkRedButton;
    [SerializeField] private Sprite WhiteOutlineRedButton;
    [SerializeField] private Sprite WhiteOutlineLightRedButton;
    [SerializeField] private Sprite WhiteOutlineDarkBlueButton;
    [SerializeField] private Sprite WhiteOutlineBlueButton;
    [SerializeField] private Sprite WhiteOutlineLightBlueButton;
    [SerializeField] private Sprite WhiteOutlineDarkPurpleButton;
    [SerializeField] private Sprite WhiteOutlinePurpleButton;
    [SerializeField] private Sprite WhiteOutlineLightPurpleButton;
    [SerializeField] private Sprite WhiteOutlineBlackButton;
    [SerializeField] private Sprite WhiteOutlineGrayButton;
    [SerializeField] private Sprite WhiteOutlineWhiteButton;
    [SerializeField] private Sprite WhiteOutlineDarkCyanButton;
    [SerializeField] private Sprite WhiteOutlineCyanButton;
    [SerializeField] private Sprite WhiteOutlineLightCyanButton;
    [SerializeField] private Sprite WhiteOutlineDarkOrangeButton;
    [SerializeField] private Sprite WhiteOutlineOrangeButton;
    [SerializeField] private Sprite WhiteOutlineLightOrangeButton;
    
    /// <summary>
    /// These are the sprites for every button that is not selected; CheckColor falls back to them
    /// for any stored index outside 1 to 24.
    /// </summary>
    [Header("DarkSprite")]
    [SerializeField] private Sprite DarkOutlineDarkGreenButton;
    [SerializeField] private Sprite DarkOutlineGreenButton;
    [SerializeField] private Sprite DarkOutlineLightGreenButton;
    [SerializeField] private Sprite DarkOutlineDarkYellowButton;
    [SerializeField] private Sprite DarkOutlineYellowButton;
    [SerializeField] private Sprite DarkOutlineLightYellowButton;
    [SerializeField] private Sprite DarkOutlineDarkRedButton;
    [SerializeField] private Sprite DarkOutlineRedButton;
    [SerializeField] private Sprite DarkOutlineLightRedButton;
    [SerializeField] private Sprite DarkOutlineDarkBlueButton;
    [SerializeField] private Sprite DarkOutlineBlueButton;
    [SerializeField] private Sprite DarkOutlineLightBlueButton;
    [SerializeField] private Sprite DarkOutlineDarkPurpleButton;
    [SerializeField] private Sprite DarkOutlinePurpleButton;
    [SerializeField] private Sprite DarkOutlineLightPurpleButton;
    [SerializeField] private Sprite DarkOutlineBlackButton;
    [SerializeField] private Sprite DarkOutlineGrayButton;
    [SerializeField] private Sprite DarkOutlineWhiteButton;
    [SerializeField] private Sprite DarkOutlineDarkCyanButton;
    [SerializeField] private Sprite DarkOutlineCyanButton;
    [SerializeField] private Sprite DarkOutlineLightCyanButton;
    [SerializeField] private Sprite DarkOutlineDarkOrangeButton;
    [SerializeField] private Sprite DarkOutlineOrangeButton;
    [SerializeField] private Sprite DarkOutlineLightOrangeButton;
    

    /// <summary>
    /// Index 1 is also the initial value of the Color field; like every Click method, this saves
    /// immediately, so the choice is on disk before the next frame.
    /// </summary>
    public void ClickDarkGreenButton()
    {
        Color = 1;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 2; the next CheckColor pass gives MyGreenButton the white outline and darkens the
    /// other 23.
    /// </summary>
    public void ClickGreenButton()
    {
        Color = 2;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 3, closing the green group of indices 1 to 3.
    /// </summary>
    public void ClickLightGreenButton()
    {
        Color = 3;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 4, opening the yellow group of indices 4 to 6.
    /// </summary>
    public void ClickDarkYellowButton()
    {
        Color = 4;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 5; CheckColor then gives MyYellowButton the WhiteOutlineYellowButton sprite.
    /// </summary>
    public void ClickYellowButton()
    {
        Color = 5;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 6, closing the yellow group.
    /// </summary>
    public void ClickLightYellowButton()
    {
        Color = 6;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 7, opening the red group of indices 7 to 9.
    /// </summary>
    public void ClickDarkRedButton()
    {
        Color = 7;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 8, so on the next frame MyRedButton is the only highlighted button.
    /// </summary>
    public void ClickRedButton()
    {
        Color = 8;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 9, closing the red group.
    /// </summary>
    public void ClickLightRedButton()
    {
        Color = 9;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 10, opening the blue group of indices 10 to 12.
    /// </summary>
    public void ClickDarkBlueButton()
    {
        Color = 10;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 11; MyBlueButton gets its white outline on the next frame.
    /// </summary>
    public void ClickBlueButton()
    {
        Color = 11;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 12, closing the blue group.
    /// </summary>
    public void ClickLightBlueButton()
    {
        Color = 12;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 13, opening the purple group of indices 13 to 15.
    /// </summary>
    public void ClickDarkPurpleButton()
    {
        Color = 13;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 14, so MyPurpleButton is the button highlighted afterwards.
    /// </summary>
    public void ClickPurpleButton()
    {
        Color = 14;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 15, closing the purple group.
    /// </summary>
    public void ClickLightPurpleButton()
    {
        Color = 15;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 16, the first of indices 16 to 18 for the black, gray and white buttons.
    /// </summary>
    public void ClickBlackButton()
    {
        Color = 16;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 17; MyGrayButton is highlighted on the next frame.
    /// </summary>
    public void ClickGrayButton()
    {
        Color = 17;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 18, the last of the black, gray and white indices.
    /// </summary>
    public void ClickWhiteButton()
    {
        Color = 18;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 19, opening the cyan group of indices 19 to 21.
    /// </summary>
    public void ClickDarkCyanButton()
    {
        Color = 19;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 20; MyCyanButton gets the white outline afterwards.
    /// </summary>
    public void ClickCyanButton()
    {
        Color = 20;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 21, closing the cyan group.
    /// </summary>
    public void ClickLightCyanButton()
    {
        Color = 21;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 22, opening the orange group of indices 22 to 24.
    /// </summary>
    public void ClickDarkOrangeButton()
    {
        Color = 22;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 23; MyOrangeButton is highlighted on the next frame.
    /// </summary>
    public void ClickOrangeButton()
    {
        Color = 23;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores 24, the highest index, which only the last check in CheckColor matches.
    /// </summary>
    public void ClickLightOrangeButton()
    {
        Color = 24;
        PlayerPrefs.SetInt("NumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Устанавливает выбранному цвету выделение + затемнение остальным цветам
    /// </summary>
    private void CheckColor()
    {
        // GetInt is called again for each of the 24 checks, and because only one stored value
        // exists, at most one button can end up white.
        if (PlayerPrefs.GetInt("NumberColor") == 1)
        {
            MyDarkGreenButton.GetComponent<Image>().sprite = WhiteOutlineDarkGreenButton;
        }
        else
        {
            MyDarkGreenButton.GetComponent<Image>().sprite = DarkOutlineDarkGreenButton;
        }
        // Every button is set on each pass, not just the one that changed, so a button left white
        // by an earlier choice is darkened here once the index moves, for example from 2 to 5.
        if (PlayerPrefs.GetInt("NumberColor") == 2)
        {
            MyGreenButton.GetComponent<Image>().sprite = WhiteOutlineGreenButton;
        }
        else
        {
            MyGreenButton.GetComponent<Image>().sprite = DarkOutlineGreenButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 3)
        {
            MyLightGreenButton.GetComponent<Image>().sprite = WhiteOutlineLightGreenButton;
        }
        else
        {
            MyLightGreenButton.GetComponent<Image>().sprite = DarkOutlineLightGreenButton;
        }
        // With NumberColor at 4, this branch is the only one that takes its white-outline sprite;
        // all other branches take their dark outlines.
        if (PlayerPrefs.GetInt("NumberColor") == 4)
        {
            MyDarkYellowButton.GetComponent<Image>().sprite = WhiteOutlineDarkYellowButton;
        }
        else
        {
            MyDarkYellowButton.GetComponent<Image>().sprite = DarkOutlineDarkYellowButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 5)
        {
            MyYellowButton.GetComponent<Image>().sprite = WhiteOutlineYellowButton;
        }
        else
        {
            MyYellowButton.GetComponent<Image>().sprite = DarkOutlineYellowButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 6)
        {
            MyLightYellowButton.GetComponent<Image>().sprite = WhiteOutlineLightYellowButton;
        }
        else
        {
            MyLightYellowButton.GetComponent<Image>().sprite = DarkOutlineLightYellowButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 7)
        {
            MyDarkRedButton.GetComponent<Image>().sprite = WhiteOutlineDarkRedButton;
        }
        else
        {
            MyDarkRedButton.GetComponent<Image>().sprite = DarkOutlineDarkRedButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 8)
        {
            MyRedButton.GetComponent<Image>().sprite = WhiteOutlineRedButton;
        }
        else
        {
            MyRedButton.GetComponent<Image>().sprite = DarkOutlineRedButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 9)
        {
            MyLightRedButton.GetComponent<Image>().sprite = WhiteOutlineLightRedButton;
        }
        else
        {
            MyLightRedButton.GetComponent<Image>().sprite = DarkOutlineLightRedButton;
        }
        // Indices from 10 upward follow the same one-to-one pairing between a button and its two
        // sprites as the lower ones.
        if (PlayerPrefs.GetInt("NumberColor") == 10)
        {
            MyDarkBlueButton.GetComponent<Image>().sprite = WhiteOutlineDarkBlueButton;
        }
        else
        {
            MyDarkBlueButton.GetComponent<Image>().sprite = DarkOutlineDarkBlueButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 11)
        {
            MyBlueButton.GetComponent<Image>().sprite = WhiteOutlineBlueButton;
        }
        else
        {
            MyBlueButton.GetComponent<Image>().sprite = DarkOutlineBlueButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 12)
        {
            MyLightBlueButton.GetComponent<Image>().sprite = WhiteOutlineLightBlueButton;
        }
        else
        {
            MyLightBlueButton.GetComponent<Image>().sprite = DarkOutlineLightBlueButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 13)
        {
            MyDarkPurpleButton.GetComponent<Image>().sprite = WhiteOutlineDarkPurpleButton;
        }
        else
        {
            MyDarkPurpleButton.GetComponent<Image>().sprite = DarkOutlineDarkPurpleButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 14)
        {
            MyPurpleButton.GetComponent<Image>().sprite = WhiteOutlinePurpleButton;
        }
        else
        {
            MyPurpleButton.GetComponent<Image>().sprite = DarkOutlinePurpleButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 15)
        {
            MyLightPurpleButton.GetComponent<Image>().sprite = WhiteOutlineLightPurpleButton;
        }
        else
        {
            MyLightPurpleButton.GetComponent<Image>().sprite = DarkOutlineLightPurpleButton;
        }
        // Index 16 begins the black, gray and white buttons, which sit between purple at 15 and
        // cyan at 19.
        if (PlayerPrefs.GetInt("NumberColor") == 16)
        {
            MyBlackButton.GetComponent<Image>().sprite = WhiteOutlineBlackButton;
        }
        else
        {
            MyBlackButton.GetComponent<Image>().sprite = DarkOutlineBlackButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 17)
        {
            MyGrayButton.GetComponent<Image>().sprite = WhiteOutlineGrayButton;
        }
        else
        {
            MyGrayButton.GetComponent<Image>().sprite = DarkOutlineGrayButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 18)
        {
            MyWhiteButton.GetComponent<Image>().sprite = WhiteOutlineWhiteButton;
        }
        else
        {
            MyWhiteButton.GetComponent<Image>().sprite = DarkOutlineWhiteButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 19)
        {
            MyDarkCyanButton.GetComponent<Image>().sprite = WhiteOutlineDarkCyanButton;
        }
        else
        {
            MyDarkCyanButton.GetComponent<Image>().sprite = DarkOutlineDarkCyanButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 20)
        {
            MyCyanButton.GetComponent<Image>().sprite = WhiteOutlineCyanButton;
        }
        else
        {
            MyCyanButton.GetComponent<Image>().sprite = DarkOutlineCyanButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 21)
        {
            MyLightCyanButton.GetComponent<Image>().sprite = WhiteOutlineLightCyanButton;
        }
        else
        {
            MyLightCyanButton.GetComponent<Image>().sprite = DarkOutlineLightCyanButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 22)
        {
            MyDarkOrangeButton.GetComponent<Image>().sprite = WhiteOutlineDarkOrangeButton;
        }
        else
        {
            MyDarkOrangeButton.GetComponent<Image>().sprite = DarkOutlineDarkOrangeButton;
        }
        if (PlayerPrefs.GetInt("NumberColor") == 23)
        {
            MyOrangeButton.GetComponent<Image>().sprite = WhiteOutlineOrangeButton;
        }
        else
        {
            MyOrangeButton.GetComponent<Image>().sprite = DarkOutlineOrangeButton;
        }
        // This is the last check, so a stored value above 24 or below 1 leaves all 24 buttons on
        // their dark sprites.
        if (PlayerPrefs.GetInt("NumberColor") == 24)
        {
            MyLightOrangeButton.GetComponent<Image>().sprite = WhiteOutlineLightOrangeButton;
        }
        else
        {
            // After this line, every button has exactly one of its two sprites assigned for this
            // frame.
            MyLightOrangeButton.GetComponent<Image>().sprite = DarkOutlineLightOrangeButton;
        }
    }
    
    private void Update()
    {
        // Calling this every frame means a Click takes effect on the next frame, and a NumberColor
        // value written elsewhere is picked up as well.
        CheckColor();
    }
}
