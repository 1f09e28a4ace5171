using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The match scene, built the way Unity would load it: the objects, their components and the
/// serialized fields that join them.
/// </summary>
public class Match
{
    /// <summary>
    /// Kept readonly so Main can read the scores and sprites after the frames have run.
    /// </summary>
    public readonly GameObject Ball;
    public readonly GameObject PlayerRacket;
    public readonly GameObject ComputerRacket;
    public readonly GameObject BlueGoal;
    public readonly GameObject RedGoal;
    public readonly GameObject MyTablo;
    public readonly GameObject EnemyTablo;
    public readonly Text BlueScore;
    public readonly Text RedScore;

    public Match()
    {
        Ball = Solid("Ball", "Ball", 0f, 0f, 0.3f, 0.3f);
        // This one body is given both to the Ball script and to the computer racket's ball field,
        // so both hold the same instance.
        var ballBody = Ball.AddComponent<Rigidbody2D>();
        // Rackets sit at x = -8 and 8; each has a 0.3 by 2 box and a body with drag 2, which
        // divides velocity by 1.04 every 0.02 s step.
        PlayerRacket = Racket("PlayerRacket", "playerRacket", -8f);
        ComputerRacket = Racket("ComputerRacket", "computerRacket", 8f);
        Solid("Top", "Top", 0f, 5f, 20f, 0.5f);
        Solid("Down", "Down", 0f, -5f, 20f, 0.5f);
        // The goals sit outside the rackets: a 0.5 wide box at x = -9.5 spans -9.75 to -9.25, and
        // its height of 10 covers y from -5 to 5.
        RedGoal = Solid("RedGoal", "Red", -9.5f, 0f, 0.5f, 10f);
        BlueGoal = Solid("BlueGoal", "Blue", 9.5f, 0f, 0.5f, 10f);
        BlueScore = new GameObject("BlueScore").AddComponent<Text>();
        RedScore = new GameObject("RedScore").AddComponent<Text>();
        MyTablo = Panel("MyTablo");
        EnemyTablo = Panel("EnemyTablo");

        var ball = Ball.AddComponent<Ball>();
        // SetField searches the field by exact name through base types too, and throws
        // ArgumentException if no field matches.
        Host.SetField(ball, "rb", ballBody);
        Host.SetField(ball, "bluePoint", BlueScore);
        Host.SetField(ball, "redPoint", RedScore);
        var player = PlayerRacket.AddComponent<playerRacket>();
        Host.SetField(player, "rb", PlayerRacket.GetComponent<Rigidbody2D>());
        var computer = ComputerRacket.AddComponent<computerRacket>();
        Host.SetField(computer, "rb", ComputerRacket.GetComponent<Rigidbody2D>());
        Host.SetField(computer, "ball", ballBody);

        var manager = new GameObject("GameManager").AddComponent<GameManager>();
        Host.SetField(manager, "gmball", Ball);
        Host.SetField(manager, "ball", ball);
        Host.SetField(manager, "blueRacket", PlayerRacket.GetComponent<racket>());
        Host.SetField(manager, "redRacket", ComputerRacket.GetComponent<racket>());
        // Both goals get their own ReStart, wired to the same manager and ball, and an Image for
        // the sprites printed later.
        foreach (var goal in new[] { RedGoal, BlueGoal })
        {
            var restart = goal.AddComponent<ReStart>();
            restart.game = manager;
            Host.SetField(restart, "gmball", Ball);
            goal.AddComponent<Image>();
        }

        var colours = new GameObject("Colours");
        var rackets = colours.AddComponent<ColorRackets>();
        Host.SetField(rackets, "MyRackets", PlayerRacket);
        Host.SetField(rackets, "EnemyRackets", ComputerRacket);
        var tablo = colours.AddComponent<ColorTablo>();
        Host.SetField(tablo, "MyTablo", MyTablo);
        Host.SetField(tablo, "EnemyTablo", EnemyTablo);
        Host.SetField(tablo, "MyText", BlueScore);
        Host.SetField(tablo, "EnemyText", RedScore);
        var walls = colours.AddComponent<ColorWalls>();
        Host.SetField(walls, "MyWall", RedGoal);
        Host.SetField(walls, "EnemyWall", BlueGoal);
        // Runs after the wiring; only Sprite fields still null get a blank Sprite named after the
        // field.
        Host.FillSprites(rackets);
        Host.FillSprites(tablo);
        Host.FillSprites(walls);
    }

    /// <summary>
    /// Picks the mode, difficulty and both colours with the settings screens' own handlers, as
    /// clicks would, then leaves the settings screen.
    /// </summary>
    public static void PickSettings()
    {
        var settings = new GameObject("Settings");
        var picker = settings.AddComponent<ButtonOnOffSett>();
        Host.SetField(picker, "Mods", Hidden("Mods"));
        Host.SetField(picker, "Complexitys", Hidden("Complexitys"));
        picker.Mode();
        picker.PVE();
        picker.Complexity();
        picker.Medium();
        settings.AddComponent<MyColors>().ClickBlueButton();
        settings.AddComponent<EnemyColors>().ClickWhiteButton();
        // Frame sends Start and Update only to components of active objects, so the settings
        // scripts never get them.
        settings.SetActive(false);
    }

    private static GameObject Hidden(string name)
    {
        var list = new GameObject(name);
        list.SetActive(false);
        return list;
    }

    private static GameObject Solid(string name, string tag, float x, float y, float width, float height)
    {
        var solid = new GameObject(name) { tag = tag };
        solid.transform.position = new Vector3(x, y, 0f);
        // The box is centred on the position: Top, at y = 5 with height 0.5, spans y from 4.75 to
        // 5.25.
        solid.AddComponent<Collider2D>().size = new Vector2(width, height);
        return solid;
    }

    private static GameObject Racket(string name, string tag, float x)
    {
        var racket = Solid(name, tag, x, 0f, 0.3f, 2f);
        racket.AddComponent<Rigidbody2D>().drag = 2f;
        racket.AddComponent<racket>();
        racket.AddComponent<Image>();
        return racket;
    }

    private static GameObject Panel(string name)
    {
        var panel = new GameObject(name);
        panel.AddComponent<Image>();
        return panel;
    }
}

public static class Program
{
    public static void Main()
    {
        Match.PickSettings();
        var match = new Match();
        // With the default step of 0.02 s this is 1500 frames, fewer if a script calls
        // Application.Quit.
        Host.Run(30f);
        Console.WriteLine($"Score: blue {match.BlueScore.text}, red {match.RedScore.text}");
        foreach (var shown in new[] { match.PlayerRacket, match.ComputerRacket, match.MyTablo, match.EnemyTablo,
            match.RedGoal, match.BlueGoal })
        {
            // A sprite filled by FillSprites shows its field's name here.
            Console.WriteLine($"{shown.name}: {shown.GetComponent<Image>().sprite.name}");
        }
    }
}
