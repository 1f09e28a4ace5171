/*
 * Paints the player's and the opponent's racket images from two saved colour numbers. Each frame
 * Update reads NumberColor and EnemyNumberColor from PlayerPrefs and, through two parallel
 * switches, puts the matching sprite on the Image of MyRackets and EnemyRackets. Numbers 1 to 24
 * cover eight groups of three sprites, in the same order for both sides, so one number means the
 * same colour on either racket. Any other number, including 0 for an unset key, leaves that
 * racket's sprite as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorRackets : MonoBehaviour
{
    /// <summary>
    /// Both objects need an Image component, because every matched case writes to
    /// GetComponent&lt;Image&gt;().sprite and the write fails without one.
    /// </summary>
    [SerializeField] private GameObject MyRackets;
    [SerializeField] private GameObject EnemyRackets;


    /// <summary>
    /// The 24 sprites on each side are listed in the order the switch numbers them: mostly dark,
    /// normal and light trios, plus one black, gray and white group.
    /// </summary>
    [Header("MyRacketSprite")]
    [SerializeField] private Sprite MyDarkGreenRacket;
    [SerializeField] private Sprite MyGreenRacket;
    [SerializeField] private Sprite MyLightGreenRacket;

    [SerializeField] private Sprite MyDarkYellowRacket;
    [SerializeField] private Sprite MyYellowRacket;
    [SerializeField] private Sprite MyLightYellowRacket;

    [SerializeField] private Sprite MyDarkRedRacket;
    [SerializeField] private Sprite MyRedRacket;
    [SerializeField] private Sprite MyLightRedRacket;

    /// <summary>
    /// Blue is 10 to 12; within each trio, dark, normal and light follow the number order.
    /// </summary>
    [SerializeField] private Sprite MyDarkBlueRacket;
    [SerializeField] private Sprite MyBlueRacket;
    [SerializeField] private Sprite MyLightBlueRacket;

    [SerializeField] private Sprite MyDarkPurpleRacket;
    [SerializeField] private Sprite MyPurpleRacket;
    [SerializeField] private Sprite MyLightPurpleRacket;

    /// <summary>
    /// This group sits at 16 to 18: black is 16, gray 17 and white 18.
    /// </summary>
    [SerializeField] private Sprite MyBlackRacket;
    [SerializeField] private Sprite MyGrayRacket;
    [SerializeField] private Sprite MyWhiteRacket;

    /// <summary>
    /// Cyan is 19 to 21 and orange 22 to 24, closing the range. Adding a colour needs a sprite
    /// here, a matching enemy sprite and a case in both switches.
    /// </summary>
    [SerializeField] private Sprite MyDarkCyanRacket;
    [SerializeField] private Sprite MyCyanRacket;
    [SerializeField] private Sprite MyLightCyanRacket;

    [SerializeField] private Sprite MyDarkOrangeRacket;
    [SerializeField] private Sprite MyOrangeRacket;
    [SerializeField] private Sprite MyLightOrangeRacket;

    /// <summary>
    /// The enemy sprites mirror the My list one for one, so the same number selects the same shade
    /// for the opponent.
    /// </summary>
    [Header("EnemyRacketSprite")]

    [SerializeField] private Sprite EnemyDarkGreenRacket;
    [SerializeField] private Sprite EnemyGreenRacket;
    [SerializeField] private Sprite EnemyLightGreenRacket;

    [SerializeField] private Sprite EnemyDarkYellowRacket;
    [SerializeField] private Sprite EnemyYellowRacket;
    [SerializeField] private Sprite EnemyLightYellowRacket;

    [SerializeField] private Sprite EnemyDarkRedRacket;
    [SerializeField] private Sprite EnemyRedRacket;
    [SerializeField] private Sprite EnemyLightRedRacket;

    [SerializeField] private Sprite EnemyDarkBlueRacket;
    [SerializeField] private Sprite EnemyBlueRacket;
    [SerializeField] private Sprite EnemyLightBlueRacket;

    [SerializeField] private Sprite EnemyDarkPurpleRacket;
    [SerializeField] private Sprite EnemyPurpleRacket;
    [SerializeField] private Sprite EnemyLightPurpleRacket;

    [SerializeField] private Sprite EnemyBlackRacket;
    [SerializeField] private Sprite EnemyGrayRacket;
    [SerializeField] private Sprite EnemyWhiteRacket;

    [SerializeField] private Sprite EnemyDarkCyanRacket;
    [SerializeField] private Sprite EnemyCyanRacket;
    [SerializeField] private Sprite EnemyLightCyanRacket;

    [SerializeField] private Sprite EnemyDarkOrangeRacket;
    [SerializeField] private Sprite EnemyOrangeRacket;
    [SerializeField] private Sprite EnemyLightOrangeRacket;

    /// <summary>
    /// Picks the player's sprite from NumberColor. For example, a stored 14 falls in 13 to 15, the
    /// middle of the purple trio, so MyPurpleRacket is set.
    /// </summary>
    public void SetMyColorRacket()
    {
        // GetInt gives 0 when the key is absent. Both 0 and any value above 24 match no case, so
        // the switch ends without touching the Image.
        switch ( PlayerPrefs.GetInt("NumberColor") )
        {
            case 1:
                // Each case looks up the Image again. Because Update calls this method every
                // frame, the lookup repeats on every frame that a number matches.
                MyRackets.GetComponent<Image>().sprite = MyDarkGreenRacket;
                break;
            case 2:
                MyRackets.GetComponent<Image>().sprite = MyGreenRacket;
                break;
            case 3:
                MyRackets.GetComponent<Image>().sprite = MyLightGreenRacket;
                break;
            case 4:
                MyRackets.GetComponent<Image>().sprite = MyDarkYellowRacket;
                break;
            case 5:
                MyRackets.GetComponent<Image>().sprite = MyYellowRacket;
                break;
            case 6:
                MyRackets.GetComponent<Image>().sprite = MyLightYellowRacket;
                break;
            case 7:
                MyRackets.GetComponent<Image>().sprite = MyDarkRedRacket;
                break;
            case 8:
                MyRackets.GetComponent<Image>().sprite = MyRedRacket;
                break;
            case 9:
                MyRackets.GetComponent<Image>().sprite = MyLightRedRacket;
                break;
            case 10:
                MyRackets.GetComponent<Image>().sprite = MyDarkBlueRacket;
                break;
            case 11:
                MyRackets.GetComponent<Image>().sprite = MyBlueRacket;
                break;
            case 12:
                MyRackets.GetComponent<Image>().sprite = MyLightBlueRacket;
                break;
            // The case numbers follow a fixed formula: with group index g and shade index s both
            // counted from 0, the number is g*3+s+1. For example, purple light gives 4*3+2+1 = 15.
            case 13:
                MyRackets.GetComponent<Image>().sprite = MyDarkPurpleRacket;
                break;
            case 14:
                MyRackets.GetComponent<Image>().sprite = MyPurpleRacket;
                break;
            case 15:
                MyRackets.GetComponent<Image>().sprite = MyLightPurpleRacket;
                break;
            // In this group the three slots hold black, gray and white rather than a dark, normal
            // and light trio.
            case 16:
                MyRackets.GetComponent<Image>().sprite = MyBlackRacket;
                break;
            case 17:
                MyRackets.GetComponent<Image>().sprite = MyGrayRacket;
                break;
            case 18:
                MyRackets.GetComponent<Image>().sprite = MyWhiteRacket;
                break;
            case 19:
                MyRackets.GetComponent<Image>().sprite = MyDarkCyanRacket;
                break;
            case 20:
                MyRackets.GetComponent<Image>().sprite = MyCyanRacket;
                break;
            case 21:
                MyRackets.GetComponent<Image>().sprite = MyLightCyanRacket;
                break;
            case 22:
                MyRackets.GetComponent<Image>().sprite = MyDarkOrangeRacket;
                break;
            case 23:
                MyRackets.GetComponent<Image>().sprite = MyOrangeRacket;
                break;
            case 24:
                MyRackets.GetComponent<Image>().sprite = MyLightOrangeRacket;
                break;
        }
    }

    /// <summary>
    /// Uses the same mapping as SetMyColorRacket, but it is keyed by EnemyNumberColor and writes
    /// the enemy sprites, so the two rackets can differ.
    /// </summary>
    public void SetEnemyColorRacket()
    {
        // This key is read separately from NumberColor; the two keys are independent, and an unset
        // one leaves only its own racket unchanged.
        switch ( PlayerPrefs.GetInt("EnemyNumberColor") )
        {
            case 1:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkGreenRacket;
                break;
            case 2:
                EnemyRackets.GetComponent<Image>().sprite = EnemyGreenRacket;
                break;
            case 3:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightGreenRacket;
                break;
            case 4:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkYellowRacket;
                break;
            case 5:
                EnemyRackets.GetComponent<Image>().sprite = EnemyYellowRacket;
                break;
            case 6:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightYellowRacket;
                break;
            case 7:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkRedRacket;
                break;
            case 8:
                EnemyRackets.GetComponent<Image>().sprite = EnemyRedRacket;
                break;
            case 9:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightRedRacket;
                break;
            // For example, a stored 10 is the first and darkest entry of the blue trio.
            case 10:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkBlueRacket;
                break;
            case 11:
                EnemyRackets.GetComponent<Image>().sprite = EnemyBlueRacket;
                break;
            case 12:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightBlueRacket;
                break;
            case 13:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkPurpleRacket;
                break;
            case 14:
                EnemyRackets.GetComponent<Image>().sprite = EnemyPurpleRacket;
                break;
            case 15:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightPurpleRacket;
                break;
            case 16:
                EnemyRackets.GetComponent<Image>().sprite = EnemyBlackRacket;
                break;
            case 17:
                EnemyRackets.GetComponent<Image>().sprite = EnemyGrayRacket;
                break;
            case 18:
                EnemyRackets.GetComponent<Image>().sprite = EnemyWhiteRacket;
                break;
            case 19:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkCyanRacket;
                break;
            case 20:
                EnemyRackets.GetComponent<Image>().sprite = EnemyCyanRacket;
                break;
            case 21:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightCyanRacket;
                break;
            case 22:
                EnemyRackets.GetComponent<Image>().sprite = EnemyDarkOrangeRacket;
                break;
            case 23:
                EnemyRackets.GetComponent<Image>().sprite = EnemyOrangeRacket;
                break;
            case 24:
                EnemyRackets.GetComponent<Image>().sprite = EnemyLightOrangeRacket;
                break;

        }
    }

    /// <summary>
    /// Runs both setters every frame, so a colour number saved to PlayerPrefs elsewhere shows on
    /// the next frame without any notification. The cost is two PlayerPrefs reads and up to two
    /// component lookups per frame.
    /// </summary>
    public void Update()
    {
        SetMyColorRacket();
        SetEnemyColorRacket();
    }
}
