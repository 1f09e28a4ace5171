/*
 * Builds the menu, settings, music, exit and link components on bare GameObjects, fills their
 * serialized fields through Host.SetField and Host.FillSprites, and calls their handlers directly.
 * Scene changes are read from the active build index or from Host.LoadedScenes, each after a
 * Host.Frame that follows the call. Choices are checked through PlayerPrefs keys such as Mods,
 * Complexity, NumberColor, MusicSlider and buttonMusicStatus, and through the sprite name each
 * Image shows. Every test starts with Host.Reset.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs 4, 5, 6, 8, 9, 10 and 11: the settings screens, menus, music, exit and links, wired as
/// their scenes would be. A click is a call of the handler that the button's onClick names.
/// </summary>
public class MenuTests
{
    /// <summary>
    /// Order matters: a swatch's saved colour number is its index plus one, so DarkGreen is 1 and
    /// LightOrange is 24, and handler and field names are built from these strings.
    /// </summary>
    private static readonly string[] ColourNames =
    {
        "DarkGreen", "Green", "LightGreen", "DarkYellow", "Yellow", "LightYellow", "DarkRed", "Red",
        "LightRed", "DarkBlue", "Blue", "LightBlue", "DarkPurple", "Purple", "LightPurple", "Black", "Gray",
        "White", "DarkCyan", "Cyan", "LightCyan", "DarkOrange", "Orange", "LightOrange"
    };

    public MenuTests()
    {
        Host.Reset();
    }

    private static GameObject WithImage(string name)
    {
        var go = new GameObject(name);
        go.AddComponent<Image>();
        return go;
    }

    private static GameObject Hidden(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    private static string Shown(GameObject go) => go.GetComponent<Image>().sprite.name;

    /// <summary>
    /// Build index of the active scene, which the scene-loading handlers change.
    /// </summary>
    private static int Scene() => SceneManager.GetActiveScene().buildIndex;

    /// <summary>
    /// Uses the same pattern the tests follow after each handler call: load, then one frame before
    /// the scene is read.
    /// </summary>
    private static void Load(int scene)
    {
        SceneManager.LoadScene(scene);
        Host.Frame();
    }

    [Fact]
    public void ModeAndDifficulty_OneListAtATimeAndTheButtonsShowThePicks()
    {
        var picker = new GameObject("Picker").AddComponent<ButtonOnOffSett>();
        var modeButton = WithImage("ModeButton");
        var complexityButton = WithImage("ComplexityButton");
        var mods = Hidden("Mods");
        var complexitys = Hidden("Complexitys");
        Host.SetField(picker, "ModeButton", modeButton);
        Host.SetField(picker, "ComplexityButton", complexityButton);
        Host.SetField(picker, "Mods", mods);
        Host.SetField(picker, "Complexitys", complexitys);
        Host.FillSprites(picker);

        // Opening the mode list and then asking for the difficulty list leaves the mode list open
        // and the difficulty list closed, so only one list shows at a time.
        picker.Mode();
        picker.Complexity();
        Assert.True(mods.activeSelf);
        Assert.False(complexitys.activeSelf);
        // Picking TRIAS saves mode 3 and closes its list, which lets the difficulty list open
        // next.
        picker.TRIAS();
        Assert.Equal(3, PlayerPrefs.GetInt("Mods"));
        Assert.False(mods.activeSelf);

        picker.Complexity();
        picker.Mode();
        Assert.True(complexitys.activeSelf);
        Assert.False(mods.activeSelf);
        picker.Easy();
        Assert.Equal(1, PlayerPrefs.GetInt("Complexity"));
        Assert.False(complexitys.activeSelf);

        // After a frame, the button sprites show the picks, named Mode or Complexity followed by
        // the pick in capitals.
        Host.Frame();
        Assert.Equal("ModeTRIAS", Shown(modeButton));
        Assert.Equal("ComplexityEASY", Shown(complexityButton));

        // PVP and Hard still take effect with both lists closed, and PVP saves mode 2.
        picker.PVP();
        picker.Hard();
        Host.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("Mods"));
        Assert.Equal("ModePVP", Shown(modeButton));
        Assert.Equal("ComplexityHARD", Shown(complexityButton));
    }

    /// <summary>
    /// Builds a colour picker with its 24 swatches, clicks each handler in turn and checks the
    /// saved number and that only the chosen swatch is outlined in white.
    /// </summary>
    private static void CheckColourPicker<T>(string prefix, string key) where T : MonoBehaviour, new()
    {
        var picker = new GameObject("Picker").AddComponent<T>();
        // Each swatch GameObject is named exactly like its field, for example MyDarkGreenButton,
        // because the fields are set by that name.
        var swatches = ColourNames.Select(n => WithImage(prefix + n + "Button")).ToArray();
        foreach (var swatch in swatches)
            Host.SetField(picker, swatch.name, swatch);
        Host.FillSprites(picker);

        Host.Frame();
        // Before any click, every swatch shows a dark outline sprite.
        Assert.All(swatches, s => Assert.StartsWith("DarkOutline", Shown(s)));

        for (int number = 1; number <= 24; number++)
        {
            // Handlers are found by reflection from the colour name; for example, number 3 calls
            // ClickLightGreenButton, which must save 3.
            typeof(T).GetMethod("Click" + ColourNames[number - 1] + "Button").Invoke(picker, null);
            Host.Frame();
            Assert.Equal(number, PlayerPrefs.GetInt(key));
            for (int i = 0; i < 24; i++)
            {
                // After each click, only the picked swatch shows WhiteOutline plus its name, and
                // the other 23 show DarkOutline.
                string outline = i == number - 1 ? "WhiteOutline" : "DarkOutline";
                Assert.Equal(outline + ColourNames[i] + "Button", Shown(swatches[i]));
            }
        }
    }

    [Fact]
    public void MyColors_EachHandlerSavesItsNumberAndOutlinesItsSwatch()
    {
        CheckColourPicker<MyColors>("My", "NumberColor");
    }

    [Fact]
    public void EnemyColors_EachHandlerSavesItsNumberAndOutlinesItsSwatch()
    {
        CheckColourPicker<EnemyColors>("Enemy", "EnemyNumberColor");
    }

    [Fact]
    public void Menus_ButtonsLoadTheirScenesAndSwapPanels()
    {
        var menu = new GameObject("Menu");
        var button = menu.AddComponent<Button>();
        var firstMenu = new GameObject("FirstMenu");
        var gameSettings = Hidden("GameSettings");
        Host.SetField(button, "FirstMenu", firstMenu);
        Host.SetField(button, "GameSettings", gameSettings);

        // The three scene buttons load build indexes 2, 1 and 0 in that order, each read after one
        // frame.
        button.ButtonGameFromFirstMenu();
        Host.Frame();
        Assert.Equal(2, Scene());
        button.ButtonSettingsFromFirstMenu();
        Host.Frame();
        Assert.Equal(1, Scene());
        button.ButtonMenu();
        Host.Frame();
        Assert.Equal(0, Scene());

        // Panel buttons swap visibility in place without loading a scene.
        button.ButtonGameSettings();
        Assert.True(gameSettings.activeSelf);
        Assert.False(firstMenu.activeSelf);
        button.ButtonFirstMenu();
        Assert.False(gameSettings.activeSelf);
        Assert.True(firstMenu.activeSelf);

        var play = menu.AddComponent<ButtonPlay>();
        var game = new GameObject("Game");
        var panel = Hidden("MenuPanel");
        var sound = Hidden("Sound");
        Host.SetField(play, "Game", game);
        Host.SetField(play, "Menu", panel);
        Host.SetField(play, "Sound", sound);
        Host.Frame();
        // Each tap shows one panel and hides the one it leaves: menu over game, sound over menu,
        // then back to menu and game.
        play.TapToMenu();
        Assert.False(game.activeSelf);
        Assert.True(panel.activeSelf);
        play.TapToSound();
        Assert.True(sound.activeSelf);
        Assert.False(panel.activeSelf);
        play.TapToMenuIzSound();
        Assert.False(sound.activeSelf);
        Assert.True(panel.activeSelf);
        play.TapToGame();
        Assert.True(game.activeSelf);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void Menus_ReturnPointsWithAndWithoutASavedScene()
    {
        var button = new GameObject("Menu").AddComponent<Button>();

        // With no scene saved yet, ButtonGame opens scene 2 and the sound screen's return goes to
        // scene 0.
        button.ButtonGame();
        Host.Frame();
        Assert.Equal(2, Scene());
        button.ButtonSettingsUniversalInSound();
        Host.Frame();
        Assert.Equal(0, Scene());

        // Settings opened from scene 1 go to scene 3; opening them again from scene 4 keeps scene
        // 1 as the place ButtonGame returns to.
        Load(1);
        button.ButtonSettings();
        Host.Frame();
        Assert.Equal(3, Scene());
        Load(4);
        button.ButtonSettings();
        Host.Frame();
        button.ButtonGame();
        Host.Frame();
        Assert.Equal(1, Scene());

        // From settings scene 3, ButtonSounds opens scene 4; the sound screen then returns to 3
        // when reached from scene 2, and to 1 when reached from scene 1.
        Load(3);
        button.ButtonSounds();
        Host.Frame();
        Assert.Equal(4, Scene());
        Load(2);
        button.ButtonSounds();
        Host.Frame();
        button.ButtonSettingsUniversalInSound();
        Host.Frame();
        Assert.Equal(3, Scene());

        Load(1);
        button.ButtonSounds();
        Host.Frame();
        button.ButtonSettingsUniversalInSound();
        Host.Frame();
        Assert.Equal(1, Scene());
    }

    [Fact]
    public void Escape_GoesToTheMenuOfEachScene()
    {
        new GameObject("Escape").AddComponent<GoMenuInEscape>();
        // Each pair is a scene and the one Escape leads to from it; for example, 5 leads to 3 and
        // 0 leads to 1.
        int[,] routes = { { 2, 3 }, { 5, 3 }, { 0, 1 }, { 1, 0 }, { 3, 0 } };
        for (int i = 0; i < routes.GetLength(0); i++)
        {
            Load(routes[i, 0]);
            // Counting loads before the press checks that one press loads exactly one scene, and
            // which one.
            int before = Host.LoadedScenes.Count;
            Host.HoldKey(KeyCode.Escape, true);
            Host.Frame();
            Host.HoldKey(KeyCode.Escape, false);
            Assert.Equal(new[] { routes[i, 1] }, Host.LoadedScenes.Skip(before));
        }

        // With NumberGame set to 2, Escape in scene 3 goes to scene 2 rather than the scene 0 used
        // above.
        PlayerPrefs.SetInt("NumberGame", 2);
        Load(3);
        Host.HoldKey(KeyCode.Escape, true);
        Host.Frame();
        Assert.Equal(2, Scene());
        // A further frame with Escape still held stays on scene 2, although Escape from scene 2
        // otherwise leads to 3, so a held key acts once.
        Host.Frame();
        Assert.Equal(2, Scene());
    }

    /// <summary>
    /// Wires a MusicSettings with its slider, mute button image and AudioSource, and returns the
    /// parts for checks.
    /// </summary>
    private static (MusicSettings, Slider, GameObject, AudioSource) MusicScreen()
    {
        var screen = new GameObject("Music");
        var settings = screen.AddComponent<MusicSettings>();
        var slider = new GameObject("Slider").AddComponent<Slider>();
        var button = WithImage("ButtonAudio");
        var music = new GameObject("Music").AddComponent<AudioSource>();
        Host.SetField(settings, "slider", slider);
        Host.SetField(settings, "buttonAudio", button);
        Host.SetField(settings, "music", music);
        Host.FillSprites(settings);
        return (settings, slider, button, music);
    }

    [Fact]
    public void Music_SliderIsSavedAndTheButtonsMute()
    {
        var (settings, slider, button, music) = MusicScreen();
        // With nothing saved, the first frame puts the slider at 1 and the button shows the mute
        // sprite.
        Host.Frame();
        Assert.Equal(1f, slider.value);
        Assert.Equal("mute", Shown(button));

        slider.value = 0.4f;
        Host.Frame();
        Assert.Equal(0.4f, PlayerPrefs.GetFloat("MusicSlider"));

        // OnOffMusic toggles the global AudioListener volume between 0 and 1, switches the button
        // sprite and saves 0 or 1 in buttonMusicStatus.
        settings.OnOffMusic();
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal("mute", Shown(button));
        Assert.Equal(0, PlayerPrefs.GetInt("buttonMusicStatus"));
        settings.OnOffMusic();
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal("dontMute", Shown(button));
        Assert.Equal(1, PlayerPrefs.GetInt("buttonMusicStatus"));

        // PlayMusicGame flips the AudioSource's mute flag on each call.
        settings.PlayMusicGame();
        Assert.True(music.mute);
        settings.PlayMusicGame();
        Assert.False(music.mute);
    }

    [Fact]
    public void Music_SavedSettingsAreRestoredAndApplied()
    {
        PlayerPrefs.SetFloat("MusicSlider", 0.3f);
        PlayerPrefs.SetInt("buttonMusicStatus", 1);
        var (_, slider, button, _) = MusicScreen();
        var player = new GameObject("Player").AddComponent<SettingsInSlider>();
        var music = new GameObject("Music").AddComponent<AudioSource>();
        Host.SetField(player, "music", music);
        // Setting the listener to 0 first shows that the saved status 1 brings it back to 1 on the
        // first frame.
        AudioListener.volume = 0f;
        Host.Frame();
        Assert.Equal(0.3f, slider.value);
        Assert.Equal("dontMute", Shown(button));
        Assert.Equal(1f, AudioListener.volume);
        Assert.Equal(0.3f, music.volume);

        slider.value = 0.7f;
        Host.Frame();
        // The music volume follows a slider change within two frames.
        Host.Frame();
        Assert.Equal(0.7f, music.volume);

        PlayerPrefs.SetInt("buttonMusicStatus", 0);
        // Calling Start again rereads buttonMusicStatus, and a saved 0 silences the listener.
        player.Start();
        Assert.Equal(0f, AudioListener.volume);
    }

    [Fact]
    public void Exit_ResetsTheMusicAndStopsTheLoop()
    {
        // MusNumber is a static on Button, so it is set directly; Exits must put it back to 0.
        Button.MusNumber = 3;
        new GameObject("Exit").AddComponent<Exit>().Exits();
        Assert.Equal(0, Button.MusNumber);
        // Five seconds after Exits there must be a quit request while Time.time still reads 0.
        Host.Run(5f);
        Assert.True(Host.QuitRequested);
        Assert.Equal(0f, Time.time);
    }

    [Fact]
    public void Links_OpenTheirOwnAddresses()
    {
        // Host records each opened address in call order, so the list must follow vk, mshp and
        // discrod.
        var url = new GameObject("Links").AddComponent<URL>();
        url.vk();
        url.mshp();
        url.discrod();
        Assert.Equal(new[]
        {
            "https://vk.com/sample.player", "https://informatics.ru/",
            "https://discordapp.com/users/000000000000000000/"
        }, Host.OpenedUrls);
    }
}
