/*
 * Lets the player pick one of 24 enemy colours from a grid of buttons and keeps the choice as a
 * number from 1 to 24 in PlayerPrefs under the key "EnemyNumberColor". Each public Click method
 * writes its fixed number to that key and saves it, and none of them touches a sprite. Every
 * frame, Update calls CheckColor, which reads the key back. The button whose number matches gets
 * its white-outline sprite and every other button gets its dark-outline sprite. The stored key,
 * not the Color field, drives the highlight, so a value written to that key from elsewhere also
 * shows within a frame.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs all 24 button references and all 48 sprites assigned in the Inspector. The three groups
/// are matched by colour name, not by position, so adding a colour means adding a field in each
/// group, a Click method and a branch in CheckColor.
/// </summary>
public class EnemyColors : MonoBehaviour
{
    /// <summary>
    /// Each button must carry an Image component, since CheckColor fetches one from it every frame.
    /// An unassigned field or a missing Image makes that frame's CheckColor throw, and the buttons
    /// after it in the sequence keep their old sprite.
    /// </summary>
    [Header("Buttons")]
    [SerializeField]
    private GameObject EnemyDarkGreenButton;
    [SerializeField]
    private GameObject EnemyGreenButton;
    [SerializeField]
    private GameObject EnemyLightGreenButton;
    [SerializeField]
    private GameObject EnemyDarkYellowButton;
    [SerializeField]
    private GameObject EnemyYellowButton;
    [SerializeField]
    private GameObject EnemyLightYellowButton;
    [SerializeField]
    private GameObject EnemyDarkRedButton;
    [SerializeField]
    private GameObject EnemyRedButton;
    [SerializeField]
    private GameObject EnemyLightRedButton;
    [SerializeField]
    private GameObject EnemyDarkBlueButton;
    [SerializeField]
    private GameObject EnemyBlueButton;
    [SerializeField]
    private GameObject EnemyLightBlueButton;
    [SerializeField]
    private GameObject EnemyDarkPurpleButton;
    [SerializeField]
    private GameObject EnemyPurpleButton;
    [SerializeField]
    private GameObject EnemyLightPurpleButton;
    [SerializeField]
    private GameObject EnemyBlackButton;
    [SerializeField]
    private GameObject EnemyGrayButton;
    [SerializeField]
    private GameObject EnemyWhiteButton;
    [SerializeField]
    private GameObject EnemyDarkCyanButton;
    [SerializeField]
    private GameObject EnemyCyanButton;
    [SerializeField]
    private GameObject EnemyLightCyanButton;
    [SerializeField]
    private GameObject EnemyDarkOrangeButton;
    [SerializeField]
    private GameObject EnemyOrangeButton;
    [SerializeField]
    private GameObject EnemyLightOrangeButton;

    /// <summary>
    /// Holds the number last written by a Click method. It starts at 1, the dark green number, but
    /// CheckColor reads the stored key rather than this field.
    /// </summary>
    private int Color = 1;

    /// <summary>
    /// Sprites shown on the single button whose number equals the stored value; each pairs with the
    /// button of the same colour name.
    /// </summary>
    [Header("WhiteSprite")]
    [SerializeField]
    private Sprite WhiteOutlineDarkGreenButton;
    [SerializeField]
    private Sprite WhiteOutlineGreenButton;
    [SerializeField]
    private Sprite WhiteOutlineLightGreenButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkYellowButton;
    [SerializeField]
    private Sprite WhiteOutlineYellowButton;
    [SerializeField]
    private Sprite WhiteOutlineLightYellowButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkRedButton;
    [SerializeField]
    private Sprite WhiteOutlineRedButton;
    [SerializeField]
    private Sprite WhiteOutlineLightRedButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkBlueButton;
    [SerializeField]
    private Sprite WhiteOutlineBlueButton;
    [SerializeField]
    private Sprite WhiteOutlineLightBlueButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkPurpleButton;
    [SerializeField]
    private Sprite WhiteOutlinePurpleButton;
    [SerializeField]
    private Sprite WhiteOutlineLightPurpleButton;
    [SerializeField]
    private Sprite WhiteOutlineBlackButton;
    [SerializeField]
    private Sprite WhiteOutlineGrayButton;
    [SerializeField]
    private Sprite WhiteOutlineWhiteButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkCyanButton;
    [SerializeField]
    private Sprite WhiteOutlineCyanButton;
    [SerializeField]
    private Sprite WhiteOutlineLightCyanButton;
    [SerializeField]
    private Sprite WhiteOutlineDarkOrangeButton;
    [SerializeField]
    private Sprite WhiteOutlineOrangeButton;
    [SerializeField]
    private Sprite WhiteOutlineLightOrangeButton;

    /// <summary>
    /// Sprites shown on every button whose number differs from the stored value, which means all 24
    /// buttons when the key is missing.
    /// </summary>
    [Header("DarkSprite")]
    [SerializeField]
    private Sprite DarkOutlineDarkGreenButton;
    [SerializeField]
    private Sprite DarkOutlineGreenButton;
    [SerializeField]
    private Sprite DarkOutlineLightGreenButton;
    [SerializeField]
    private Sprite DarkOutlineDarkYellowButton;
    [SerializeField]
    private Sprite DarkOutlineYellowButton;
    [SerializeField]
    private Sprite DarkOutlineLightYellowButton;
    [SerializeField]
    private Sprite DarkOutlineDarkRedButton;
    [SerializeField]
    private Sprite DarkOutlineRedButton;
    [SerializeField]
    private Sprite DarkOutlineLightRedButton;
    [SerializeField]
    private Sprite DarkOutlineDarkBlueButton;
    [SerializeField]
    private Sprite DarkOutlineBlueButton;
    [SerializeField]
    private Sprite DarkOutlineLightBlueButton;
    [SerializeField]
    private Sprite DarkOutlineDarkPurpleButton;
    [SerializeField]
    private Sprite DarkOutlinePurpleButton;
    [SerializeField]
    private Sprite DarkOutlineLightPurpleButton;
    [SerializeField]
    private Sprite DarkOutlineBlackButton;
    [SerializeField]
    private Sprite DarkOutlineGrayButton;
    [SerializeField]
    private Sprite DarkOutlineWhiteButton;
    [SerializeField]
    private Sprite DarkOutlineDarkCyanButton;
    [SerializeField]
    private Sprite DarkOutlineCyanButton;
    [SerializeField]
    private Sprite DarkOutlineLightCyanButton;
    [SerializeField]
    private Sprite DarkOutlineDarkOrangeButton;
    [SerializeField]
    private Sprite DarkOutlineOrangeButton;
    [SerializeField]
    private Sprite DarkOutlineLightOrangeButton;

    /// <summary>
    /// Numbers run in hue groups of dark, plain and light: green 1 to 3, yellow 4 to 6, red 7 to 9,
    /// blue 10 to 12 and purple 13 to 15. Then come single black 16, gray 17 and white 18, and then
    /// cyan 19 to 21 and orange 22 to 24. Each Click method must use the same number as the branch
    /// for its button in CheckColor.
    /// </summary>
    public void ClickDarkGreenButton()
    {
        Color = 1;
        // Overwrites any earlier choice; the key holds one number, so only one colour is selected
        // at a time.
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        // Save writes the preferences to disk now instead of when the application quits, so the
        // choice survives a crash or forced close.
        PlayerPrefs.Save();
    }

    public void ClickGreenButton()
    {
        // No sprite changes here; the new highlight appears when the next Update runs CheckColor.
        Color = 2;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightGreenButton()
    {
        Color = 3;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkYellowButton()
    {
        Color = 4;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickYellowButton()
    {
        Color = 5;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightYellowButton()
    {
        Color = 6;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkRedButton()
    {
        Color = 7;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickRedButton()
    {
        // Example: clicking stores 8. On the next frame, the branch for 8 in CheckColor gives the
        // red button its white outline. The button that showed the white outline before falls back
        // to its dark sprite through its own else branch.
        Color = 8;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightRedButton()
    {
        Color = 9;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkBlueButton()
    {
        Color = 10;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickBlueButton()
    {
        Color = 11;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightBlueButton()
    {
        Color = 12;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkPurpleButton()
    {
        Color = 13;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickPurpleButton()
    {
        Color = 14;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightPurpleButton()
    {
        Color = 15;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickBlackButton()
    {
        // Black, gray and white have no dark or light variants, so 16 to 18 are single entries.
        Color = 16;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickGrayButton()
    {
        Color = 17;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickWhiteButton()
    {
        Color = 18;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkCyanButton()
    {
        // Cyan and orange come after the single colours, so their numbers, 19 to 24, follow white
        // rather than sitting next to the other hues.
        Color = 19;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickCyanButton()
    {
        Color = 20;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightCyanButton()
    {
        Color = 21;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickDarkOrangeButton()
    {
        Color = 22;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickOrangeButton()
    {
        Color = 23;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    public void ClickLightOrangeButton()
    {
        // 24 is the highest number any Click method writes, and CheckColor has no branch above it.
        Color = 24;
        PlayerPrefs.SetInt("EnemyNumberColor", Color);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Tests the stored number against each of 1 to 24 in turn, with one if/else per button, so
    /// each button gets exactly one sprite per call. The tests are separate rather than chained,
    /// yet at most one can match because the numbers differ. A value of 0, or anything outside 1 to
    /// 24, matches none and leaves every button dark.
    /// </summary>
    private void CheckColor()
    {
        // GetInt with no default returns 0 when the key has never been set, as on a first run. 0
        // matches no branch, so no button shows the white outline until a colour is clicked, even
        // though the Color field starts at 1.
        if (PlayerPrefs.GetInt("EnemyNumberColor") == 1)
        {
            // The highlight is a swap to a different sprite asset, not a tint, so each colour
            // needs its own white-outline sprite.
            EnemyDarkGreenButton.GetComponent<Image>().sprite = WhiteOutlineDarkGreenButton;
        }
        else
        {
            // This else branch is what removes the white outline from a button that was selected
            // on an earlier frame; without it the old highlight would stay.
            EnemyDarkGreenButton.GetComponent<Image>().sprite = DarkOutlineDarkGreenButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 2)
        {
            EnemyGreenButton.GetComponent<Image>().sprite = WhiteOutlineGreenButton;
        }
        else
        {
            EnemyGreenButton.GetComponent<Image>().sprite = DarkOutlineGreenButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 3)
        {
            EnemyLightGreenButton.GetComponent<Image>().sprite = WhiteOutlineLightGreenButton;
        }
        else
        {
            EnemyLightGreenButton.GetComponent<Image>().sprite = DarkOutlineLightGreenButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 4)
        {
            EnemyDarkYellowButton.GetComponent<Image>().sprite = WhiteOutlineDarkYellowButton;
        }
        else
        {
            EnemyDarkYellowButton.GetComponent<Image>().sprite = DarkOutlineDarkYellowButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 5)
        {
            EnemyYellowButton.GetComponent<Image>().sprite = WhiteOutlineYellowButton;
        }
        else
        {
            EnemyYellowButton.GetComponent<Image>().sprite = DarkOutlineYellowButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 6)
        {
            EnemyLightYellowButton.GetComponent<Image>().sprite = WhiteOutlineLightYellowButton;
        }
        else
        {
            EnemyLightYellowButton.GetComponent<Image>().sprite = DarkOutlineLightYellowButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 7)
        {
            EnemyDarkRedButton.GetComponent<Image>().sprite = WhiteOutlineDarkRedButton;
        }
        else
        {
            EnemyDarkRedButton.GetComponent<Image>().sprite = DarkOutlineDarkRedButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 8)
        {
            EnemyRedButton.GetComponent<Image>().sprite = WhiteOutlineRedButton;
        }
        else
        {
            EnemyRedButton.GetComponent<Image>().sprite = DarkOutlineRedButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 9)
        {
            EnemyLightRedButton.GetComponent<Image>().sprite = WhiteOutlineLightRedButton;
        }
        else
        {
            EnemyLightRedButton.GetComponent<Image>().sprite = DarkOutlineLightRedButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 10)
        {
            EnemyDarkBlueButton.GetComponent<Image>().sprite = WhiteOutlineDarkBlueButton;
        }
        else
        {
            EnemyDarkBlueButton.GetComponent<Image>().sprite = DarkOutlineDarkBlueButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 11)
        {
            EnemyBlueButton.GetComponent<Image>().sprite = WhiteOutlineBlueButton;
        }
        else
        {
            EnemyBlueButton.GetComponent<Image>().sprite = DarkOutlineBlueButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 12)
        {
            EnemyLightBlueButton.GetComponent<Image>().sprite = WhiteOutlineLightBlueButton;
        }
        else
        {
            EnemyLightBlueButton.GetComponent<Image>().sprite = DarkOutlineLightBlueButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 13)
        {
            EnemyDarkPurpleButton.GetComponent<Image>().sprite = WhiteOutlineDarkPurpleButton;
        }
        else
        {
            EnemyDarkPurpleButton.GetComponent<Image>().sprite = DarkOutlineDarkPurpleButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 14)
        {
            EnemyPurpleButton.GetComponent<Image>().sprite = WhiteOutlinePurpleButton;
        }
        else
        {
            EnemyPurpleButton.GetComponent<Image>().sprite = DarkOutlinePurpleButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 15)
        {
            EnemyLightPurpleButton.GetComponent<Image>().sprite = WhiteOutlineLightPurpleButton;
        }
        else
        {
            EnemyLightPurpleButton.GetComponent<Image>().sprite = DarkOutlineLightPurpleButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 16)
        {
            // Black is 16, matching ClickBlackButton. Changing the number here without the same
            // change in that method would leave the black button dark when chosen.
            EnemyBlackButton.GetComponent<Image>().sprite = WhiteOutlineBlackButton;
        }
        else
        {
            EnemyBlackButton.GetComponent<Image>().sprite = DarkOutlineBlackButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 17)
        {
            EnemyGrayButton.GetComponent<Image>().sprite = WhiteOutlineGrayButton;
        }
        else
        {
            EnemyGrayButton.GetComponent<Image>().sprite = DarkOutlineGrayButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 18)
        {
            EnemyWhiteButton.GetComponent<Image>().sprite = WhiteOutlineWhiteButton;
        }
        else
        {
            EnemyWhiteButton.GetComponent<Image>().sprite = DarkOutlineWhiteButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 19)
        {
            EnemyDarkCyanButton.GetComponent<Image>().sprite = WhiteOutlineDarkCyanButton;
        }
        else
        {
            EnemyDarkCyanButton.GetComponent<Image>().sprite = DarkOutlineDarkCyanButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 20)
        {
            EnemyCyanButton.GetComponent<Image>().sprite = WhiteOutlineCyanButton;
        }
        else
        {
            EnemyCyanButton.GetComponent<Image>().sprite = DarkOutlineCyanButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 21)
        {
            EnemyLightCyanButton.GetComponent<Image>().sprite = WhiteOutlineLightCyanButton;
        }
        else
        {
            EnemyLightCyanButton.GetComponent<Image>().sprite = DarkOutlineLightCyanButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 22)
        {
            EnemyDarkOrangeButton.GetComponent<Image>().sprite = WhiteOutlineDarkOrangeButton;
        }
        else
        {
            EnemyDarkOrangeButton.GetComponent<Image>().sprite = DarkOutlineDarkOrangeButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 23)
        {
            EnemyOrangeButton.GetComponent<Image>().sprite = WhiteOutlineOrangeButton;
        }
        else
        {
            EnemyOrangeButton.GetComponent<Image>().sprite = DarkOutlineOrangeButton;
        }

        if (PlayerPrefs.GetInt("EnemyNumberColor") == 24)
        {
            // Last check in the sequence; nothing follows, so a stored value above 24 leaves all
            // buttons dark.
            EnemyLightOrangeButton.GetComponent<Image>().sprite = WhiteOutlineLightOrangeButton;
        }
        else
        {
            EnemyLightOrangeButton.GetComponent<Image>().sprite = DarkOutlineLightOrangeButton;
        }
    }

    /// <summary>
    /// Unity calls Update once per frame while the component is enabled, so CheckColor reads the
    /// key 24 times and reassigns all 24 sprites every frame. This constant refresh is what makes a
    /// click visible, since the Click methods never set a sprite themselves.
    /// </summary>
    private void Update()
    {
        CheckColor();
    }
}
