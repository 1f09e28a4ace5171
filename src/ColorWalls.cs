/*
 * Shows the player's and the enemy's chosen colors on two wall objects by swapping the sprite on
 * each one's Image component. Every frame, Update reads the integer color numbers stored in
 * PlayerPrefs under "NumberColor" and "EnemyNumberColor". Those are the same keys and 1 to 24
 * numbering that ColorTablo reads, so walls and tablos follow one stored choice. Each side has its
 * own 24 Inspector-assigned sprites. Unlike ColorTablo, no label color is set here.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorWalls : MonoBehaviour
{
    /// <summary>
    /// Needs an Image component, because SetMyColorWall fetches it with GetComponent whenever the
    /// stored number hits a case.
    /// </summary>
    [SerializeField]
    private GameObject MyWall;
    /// <summary>
    /// Needs an Image component for the same reason, fetched in SetEnemyColorWall.
    /// </summary>
    [SerializeField]
    private GameObject EnemyWall;

    /// <summary>
    /// Player wall sprites for color numbers 1 to 24, in declaration order from MyDarkGreenWall to
    /// MyLightOrangeWall. Each hue takes three consecutive numbers, except 16 to 18, which are
    /// MyBlackWall, MyGrayWall and MyWhiteWall.
    /// </summary>
    [Header("MyWallSprite")]
    [SerializeField]
    private Sprite MyDarkGreenWall;
    [SerializeField]
    private Sprite MyGreenWall;
    [SerializeField]
    private Sprite MyLightGreenWall;
    [SerializeField]
    private Sprite MyDarkYellowWall;
    [SerializeField]
    private Sprite MyYellowWall;
    [SerializeField]
    private Sprite MyLightYellowWall;
    [SerializeField]
    private Sprite MyDarkRedWall;
    [SerializeField]
    private Sprite MyRedWall;
    [SerializeField]
    private Sprite MyLightRedWall;
    [SerializeField]
    private Sprite MyDarkBlueWall;
    [SerializeField]
    private Sprite MyBlueWall;
    [SerializeField]
    private Sprite MyLightBlueWall;
    [SerializeField]
    private Sprite MyDarkPurpleWall;
    [SerializeField]
    private Sprite MyPurpleWall;
    [SerializeField]
    private Sprite MyLightPurpleWall;
    [SerializeField]
    private Sprite MyBlackWall;
    [SerializeField]
    private Sprite MyGrayWall;
    [SerializeField]
    private Sprite MyWhiteWall;
    [SerializeField]
    private Sprite MyDarkCyanWall;
    [SerializeField]
    private Sprite MyCyanWall;
    [SerializeField]
    private Sprite MyLightCyanWall;
    [SerializeField]
    private Sprite MyDarkOrangeWall;
    [SerializeField]
    private Sprite MyOrangeWall;
    [SerializeField]
    private Sprite MyLightOrangeWall;

    /// <summary>
    /// Enemy wall sprites in the same order as the player set. An unassigned field is null, and
    /// that null is what the Image receives when its number is chosen.
    /// </summary>
    [Header("EnemyWallSprite")]
    [SerializeField]
    private Sprite EnemyDarkGreenWall;
    [SerializeField]
    private Sprite EnemyGreenWall;
    [SerializeField]
    private Sprite EnemyLightGreenWall;
    [SerializeField]
    private Sprite EnemyDarkYellowWall;
    [SerializeField]
    private Sprite EnemyYellowWall;
    [SerializeField]
    private Sprite EnemyLightYellowWall;
    [SerializeField]
    private Sprite EnemyDarkRedWall;
    [SerializeField]
    private Sprite EnemyRedWall;
    [SerializeField]
    private Sprite EnemyLightRedWall;
    [SerializeField]
    private Sprite EnemyDarkBlueWall;
    [SerializeField]
    private Sprite EnemyBlueWall;
    [SerializeField]
    private Sprite EnemyLightBlueWall;
    [SerializeField]
    private Sprite EnemyDarkPurpleWall;
    [SerializeField]
    private Sprite EnemyPurpleWall;
    [SerializeField]
    private Sprite EnemyLightPurpleWall;
    [SerializeField]
    private Sprite EnemyBlackWall;
    [SerializeField]
    private Sprite EnemyGrayWall;
    [SerializeField]
    private Sprite EnemyWhiteWall;
    [SerializeField]
    private Sprite EnemyDarkCyanWall;
    [SerializeField]
    private Sprite EnemyCyanWall;
    [SerializeField]
    private Sprite EnemyLightCyanWall;
    [SerializeField]
    private Sprite EnemyDarkOrangeWall;
    [SerializeField]
    private Sprite EnemyOrangeWall;
    [SerializeField]
    private Sprite EnemyLightOrangeWall;

    /// <summary>
    /// Looks up the player's stored color number and assigns the matching wall sprite. It keeps no
    /// state of its own, so it can be called any number of times.
    /// </summary>
    public void SetMyColorWall()
    {
        // GetInt gives 0 when the key was never saved, which falls through to the default case and
        // leaves the wall as it is.
        int myColorNumber = PlayerPrefs.GetInt("NumberColor");
        // A stored 8 selects MyRedWall and a stored 20 selects MyCyanWall. With the same stored
        // number, ColorTablo picks the same-named tablo sprite.
        switch (myColorNumber)
        {
            case 1:
                MyWall.GetComponent<Image>().sprite = MyDarkGreenWall;
                break;
            case 2:
                MyWall.GetComponent<Image>().sprite = MyGreenWall;
                break;
            case 3:
                MyWall.GetComponent<Image>().sprite = MyLightGreenWall;
                break;
            case 4:
                MyWall.GetComponent<Image>().sprite = MyDarkYellowWall;
                break;
            case 5:
                MyWall.GetComponent<Image>().sprite = MyYellowWall;
                break;
            case 6:
                MyWall.GetComponent<Image>().sprite = MyLightYellowWall;
                break;
            case 7:
                MyWall.GetComponent<Image>().sprite = MyDarkRedWall;
                break;
            case 8:
                MyWall.GetComponent<Image>().sprite = MyRedWall;
                break;
            case 9:
                MyWall.GetComponent<Image>().sprite = MyLightRedWall;
                break;
            case 10:
                MyWall.GetComponent<Image>().sprite = MyDarkBlueWall;
                break;
            case 11:
                MyWall.GetComponent<Image>().sprite = MyBlueWall;
                break;
            case 12:
                MyWall.GetComponent<Image>().sprite = MyLightBlueWall;
                break;
            case 13:
                MyWall.GetComponent<Image>().sprite = MyDarkPurpleWall;
                break;
            case 14:
                MyWall.GetComponent<Image>().sprite = MyPurpleWall;
                break;
            case 15:
                MyWall.GetComponent<Image>().sprite = MyLightPurpleWall;
                break;
            case 16:
                MyWall.GetComponent<Image>().sprite = MyBlackWall;
                break;
            case 17:
                MyWall.GetComponent<Image>().sprite = MyGrayWall;
                break;
            case 18:
                MyWall.GetComponent<Image>().sprite = MyWhiteWall;
                break;
            case 19:
                MyWall.GetComponent<Image>().sprite = MyDarkCyanWall;
                break;
            case 20:
                MyWall.GetComponent<Image>().sprite = MyCyanWall;
                break;
            case 21:
                MyWall.GetComponent<Image>().sprite = MyLightCyanWall;
                break;
            case 22:
                MyWall.GetComponent<Image>().sprite = MyDarkOrangeWall;
                break;
            case 23:
                MyWall.GetComponent<Image>().sprite = MyOrangeWall;
                break;
            case 24:
                MyWall.GetComponent<Image>().sprite = MyLightOrangeWall;
                break;
            // Numbers outside 1 to 24 change nothing, so the last sprite shown stays visible.
            default:
                break;
        }
    }

    /// <summary>
    /// Enemy counterpart of SetMyColorWall. It reads its own key and touches only EnemyWall, so
    /// either side can change without affecting the other.
    /// </summary>
    public void SetEnemyColorWall()
    {
        // A missing key gives 0, which matches no case.
        int enemyColorNumber = PlayerPrefs.GetInt("EnemyNumberColor");
        // A stored 13 selects EnemyDarkPurpleWall and a stored 18 selects EnemyWhiteWall.
        switch (enemyColorNumber)
        {
            case 1:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkGreenWall;
                break;
            case 2:
                EnemyWall.GetComponent<Image>().sprite = EnemyGreenWall;
                break;
            case 3:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightGreenWall;
                break;
            case 4:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkYellowWall;
                break;
            case 5:
                EnemyWall.GetComponent<Image>().sprite = EnemyYellowWall;
                break;
            case 6:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightYellowWall;
                break;
            case 7:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkRedWall;
                break;
            case 8:
                EnemyWall.GetComponent<Image>().sprite = EnemyRedWall;
                break;
            case 9:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightRedWall;
                break;
            case 10:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkBlueWall;
                break;
            case 11:
                EnemyWall.GetComponent<Image>().sprite = EnemyBlueWall;
                break;
            case 12:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightBlueWall;
                break;
            case 13:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkPurpleWall;
                break;
            case 14:
                EnemyWall.GetComponent<Image>().sprite = EnemyPurpleWall;
                break;
            case 15:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightPurpleWall;
                break;
            case 16:
                EnemyWall.GetComponent<Image>().sprite = EnemyBlackWall;
                break;
            case 17:
                EnemyWall.GetComponent<Image>().sprite = EnemyGrayWall;
                break;
            case 18:
                EnemyWall.GetComponent<Image>().sprite = EnemyWhiteWall;
                break;
            case 19:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkCyanWall;
                break;
            case 20:
                EnemyWall.GetComponent<Image>().sprite = EnemyCyanWall;
                break;
            case 21:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightCyanWall;
                break;
            case 22:
                EnemyWall.GetComponent<Image>().sprite = EnemyDarkOrangeWall;
                break;
            case 23:
                EnemyWall.GetComponent<Image>().sprite = EnemyOrangeWall;
                break;
            case 24:
                EnemyWall.GetComponent<Image>().sprite = EnemyLightOrangeWall;
                break;
            // Unmatched numbers leave EnemyWall's current sprite untouched.
            default:
                break;
        }
    }

    /// <summary>
    /// Called by Unity once per frame while enabled. It re-reads both stored numbers, so a color
    /// saved elsewhere appears on the walls by the next frame. The two calls are independent and
    /// can run in either order.
    /// </summary>
    public void Update()
    {
        SetMyColorWall();
        SetEnemyColorWall();
    }
}
