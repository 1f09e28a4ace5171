/*
 * Shows the player's and the enemy's chosen colors as sprites on two UI objects, and picks a black
 * or other text color for each object's label. Every frame, Update reads the integer color numbers
 * stored in PlayerPrefs under "NumberColor" and "EnemyNumberColor" and calls one setter per side.
 * Each setter swaps the sprite on its object's Image component, choosing from 24
 * Inspector-assigned sprites by number. The two sides keep separate sprite sets but use the same
 * numbering, and nothing is cached between frames.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorTablo : MonoBehaviour
{
    /// <summary>
    /// Must carry an Image component, because SetMyColorTablo looks it up with GetComponent on
    /// every call that hits a numbered case.
    /// </summary>
    [SerializeField]
    private GameObject MyTablo;
    [SerializeField]
    private GameObject EnemyTablo;
    /// <summary>
    /// Label whose color SetMyColorTablo rewrites every frame, even when the stored number matches
    /// no case.
    /// </summary>
    [SerializeField]
    private Text MyText;
    [SerializeField]
    private Text EnemyText;

    /// <summary>
    /// Player sprites for color numbers 1 to 24, in declaration order: 1 is MyDarkGreenTablo and 24
    /// is MyLightOrangeTablo. A field left empty in the Inspector stays null, and that null is what
    /// gets assigned when its number is chosen.
    /// </summary>
    [Header("MyTabloSprite")]
    [SerializeField]
    private Sprite MyDarkGreenTablo;
    [SerializeField]
    private Sprite MyGreenTablo;
    [SerializeField]
    private Sprite MyLightGreenTablo;
    [SerializeField]
    private Sprite MyDarkYellowTablo;
    [SerializeField]
    private Sprite MyYellowTablo;
    [SerializeField]
    private Sprite MyLightYellowTablo;
    [SerializeField]
    private Sprite MyDarkRedTablo;
    [SerializeField]
    private Sprite MyRedTablo;
    [SerializeField]
    private Sprite MyLightRedTablo;
    [SerializeField]
    private Sprite MyDarkBlueTablo;
    [SerializeField]
    private Sprite MyBlueTablo;
    [SerializeField]
    private Sprite MyLightBlueTablo;
    [SerializeField]
    private Sprite MyDarkPurpleTablo;
    [SerializeField]
    private Sprite MyPurpleTablo;
    [SerializeField]
    private Sprite MyLightPurpleTablo;
    [SerializeField]
    private Sprite MyBlackTablo;
    [SerializeField]
    private Sprite MyGrayTablo;
    [SerializeField]
    private Sprite MyWhiteTablo;
    [SerializeField]
    private Sprite MyDarkCyanTablo;
    [SerializeField]
    private Sprite MyCyanTablo;
    [SerializeField]
    private Sprite MyLightCyanTablo;
    [SerializeField]
    private Sprite MyDarkOrangeTablo;
    [SerializeField]
    private Sprite MyOrangeTablo;
    [SerializeField]
    private Sprite MyLightOrangeTablo;


    /// <summary>
    /// Enemy sprites with the same 1 to 24 order as the player set, so one color number picks the
    /// same-named color on both sides.
    /// </summary>
    [Header("EnemyTabloSprite")]
    [SerializeField]
    private Sprite EnemyDarkGreenTablo;
    [SerializeField]
    private Sprite EnemyGreenTablo;
    [SerializeField]
    private Sprite EnemyLightGreenTablo;
    [SerializeField]
    private Sprite EnemyDarkYellowTablo;
    [SerializeField]
    private Sprite EnemyYellowTablo;
    [SerializeField]
    private Sprite EnemyLightYellowTablo;
    [SerializeField]
    private Sprite EnemyDarkRedTablo;
    [SerializeField]
    private Sprite EnemyRedTablo;
    [SerializeField]
    private Sprite EnemyLightRedTablo;
    [SerializeField]
    private Sprite EnemyDarkBlueTablo;
    [SerializeField]
    private Sprite EnemyBlueTablo;
    [SerializeField]
    private Sprite EnemyLightBlueTablo;
    [SerializeField]
    private Sprite EnemyDarkPurpleTablo;
    [SerializeField]
    private Sprite EnemyPurpleTablo;
    [SerializeField]
    private Sprite EnemyLightPurpleTablo;
    [SerializeField]
    private Sprite EnemyBlackTablo;
    [SerializeField]
    private Sprite EnemyGrayTablo;
    [SerializeField]
    private Sprite EnemyWhiteTablo;
    [SerializeField]
    private Sprite EnemyDarkCyanTablo;
    [SerializeField]
    private Sprite EnemyCyanTablo;
    [SerializeField]
    private Sprite EnemyLightCyanTablo;
    [SerializeField]
    private Sprite EnemyDarkOrangeTablo;
    [SerializeField]
    private Sprite EnemyOrangeTablo;
    [SerializeField]
    private Sprite EnemyLightOrangeTablo;

    /// <summary>
    /// Reads the player's stored color number, sets the label color, then swaps the sprite. It
    /// returns nothing and keeps no state, so calling it again with an unchanged stored number
    /// redoes the same assignments.
    /// </summary>
    public void SetMyColorTablo()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, and 0 reaches the
        // default case below.
        int myColorNumber = PlayerPrefs.GetInt("NumberColor");
        // Black text is chosen only for 18, the same number whose case assigns MyWhiteTablo. Every
        // other value, including 0, negatives and numbers above 24, takes the else branch.
        if (myColorNumber == 18)
            MyText.color = new Color(0, 0, 0);
        else
            MyText.color = new Color(255, 255, 255);
        // Each case assigns one sprite field by number. For example, a stored 11 picks MyBlueTablo
        // and a stored 16 picks MyBlackTablo.
        switch (myColorNumber)
        {
            case 1:
                MyTablo.GetComponent<Image>().sprite = MyDarkGreenTablo;
                break;
            case 2:
                MyTablo.GetComponent<Image>().sprite = MyGreenTablo;
                break;
            case 3:
                MyTablo.GetComponent<Image>().sprite = MyLightGreenTablo;
                break;
            case 4:
                MyTablo.GetComponent<Image>().sprite = MyDarkYellowTablo;
                break;
            case 5:
                MyTablo.GetComponent<Image>().sprite = MyYellowTablo;
                break;
            case 6:
                MyTablo.GetComponent<Image>().sprite = MyLightYellowTablo;
                break;
            case 7:
                MyTablo.GetComponent<Image>().sprite = MyDarkRedTablo;
                break;
            case 8:
                MyTablo.GetComponent<Image>().sprite = MyRedTablo;
                break;
            case 9:
                MyTablo.GetComponent<Image>().sprite = MyLightRedTablo;
                break;
            case 10:
                MyTablo.GetComponent<Image>().sprite = MyDarkBlueTablo;
                break;
            case 11:
                MyTablo.GetComponent<Image>().sprite = MyBlueTablo;
                break;
            case 12:
                MyTablo.GetComponent<Image>().sprite = MyLightBlueTablo;
                break;
            case 13:
                MyTablo.GetComponent<Image>().sprite = MyDarkPurpleTablo;
                break;
            case 14:
                MyTablo.GetComponent<Image>().sprite = MyPurpleTablo;
                break;
            case 15:
                MyTablo.GetComponent<Image>().sprite = MyLightPurpleTablo;
                break;
            case 16:
                MyTablo.GetComponent<Image>().sprite = MyBlackTablo;
                break;
            case 17:
                MyTablo.GetComponent<Image>().sprite = MyGrayTablo;
                break;
            case 18:
                MyTablo.GetComponent<Image>().sprite = MyWhiteTablo;
                break;
            case 19:
                MyTablo.GetComponent<Image>().sprite = MyDarkCyanTablo;
                break;
            case 20:
                MyTablo.GetComponent<Image>().sprite = MyCyanTablo;
                break;
            case 21:
                MyTablo.GetComponent<Image>().sprite = MyLightCyanTablo;
                break;
            case 22:
                MyTablo.GetComponent<Image>().sprite = MyDarkOrangeTablo;
                break;
            case 23:
                MyTablo.GetComponent<Image>().sprite = MyOrangeTablo;
                break;
            case 24:
                MyTablo.GetComponent<Image>().sprite = MyLightOrangeTablo;
                break;
            // An unmatched number leaves the Image's current sprite in place, whether the
            // Inspector set it or an earlier frame assigned it.
            default:
                break;
        }
    }

    /// <summary>
    /// Mirror of SetMyColorTablo for the enemy side. It reads a separate key and writes EnemyText
    /// and EnemyTablo, so the two sides never affect each other.
    /// </summary>
    public void SetEnemyColorTablo()
    {
        // A missing key yields 0, so the enemy sprite stays unchanged until a number from 1 to 24
        // is saved.
        int enemyColorNumber = PlayerPrefs.GetInt("EnemyNumberColor");
        // As on the player side, only 18, which maps to EnemyWhiteTablo, gets black text.
        if (enemyColorNumber == 18)
            EnemyText.color = new Color(0, 0, 0);
        else
            EnemyText.color = new Color(255, 255, 255);
        // Same number-to-color order as the player switch. For example, a stored 22 selects
        // EnemyDarkOrangeTablo.
        switch (enemyColorNumber)
        {
            case 1:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkGreenTablo;
                break;
            case 2:
                EnemyTablo.GetComponent<Image>().sprite = EnemyGreenTablo;
                break;
            case 3:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightGreenTablo;
                break;
            case 4:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkYellowTablo;
                break;
            case 5:
                EnemyTablo.GetComponent<Image>().sprite = EnemyYellowTablo;
                break;
            case 6:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightYellowTablo;
                break;
            case 7:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkRedTablo;
                break;
            case 8:
                EnemyTablo.GetComponent<Image>().sprite = EnemyRedTablo;
                break;
            case 9:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightRedTablo;
                break;
            case 10:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkBlueTablo;
                break;
            case 11:
                EnemyTablo.GetComponent<Image>().sprite = EnemyBlueTablo;
                break;
            case 12:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightBlueTablo;
                break;
            case 13:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkPurpleTablo;
                break;
            case 14:
                EnemyTablo.GetComponent<Image>().sprite = EnemyPurpleTablo;
                break;
            case 15:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightPurpleTablo;
                break;
            case 16:
                EnemyTablo.GetComponent<Image>().sprite = EnemyBlackTablo;
                break;
            case 17:
                EnemyTablo.GetComponent<Image>().sprite = EnemyGrayTablo;
                break;
            case 18:
                EnemyTablo.GetComponent<Image>().sprite = EnemyWhiteTablo;
                break;
            case 19:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkCyanTablo;
                break;
            case 20:
                EnemyTablo.GetComponent<Image>().sprite = EnemyCyanTablo;
                break;
            case 21:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightCyanTablo;
                break;
            case 22:
                EnemyTablo.GetComponent<Image>().sprite = EnemyDarkOrangeTablo;
                break;
            case 23:
                EnemyTablo.GetComponent<Image>().sprite = EnemyOrangeTablo;
                break;
            case 24:
                EnemyTablo.GetComponent<Image>().sprite = EnemyLightOrangeTablo;
                break;
            // Out-of-range numbers keep whatever sprite EnemyTablo already shows.
            default:
                break;
        }
    }

    /// <summary>
    /// Runs once per frame while the component is enabled. Because both setters re-read PlayerPrefs
    /// each time, a newly saved color number shows on the next frame with no other call. The two
    /// calls are independent, so their order does not matter.
    /// </summary>
    public void Update()
    {
        SetMyColorTablo();
        SetEnemyColorTablo();
    }
}
