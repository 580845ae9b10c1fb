/*
 * These xUnit tests drive the example game through its static handles. xUnit makes a new instance
 * for each test, so the constructor reloads the menu, resets the static clock and captures console
 * output before every test. This matters because the Game statics, Engine lists and Time values
 * are shared between tests.
 */
using UnityEngine;
using Xunit;
using static Game;

public class GameTests
{
    readonly System.IO.StringWriter output = new();

    public GameTests()
    {
        AddLevels();
        // An earlier test can leave timeScale at 0 and time advanced.
        Time.timeScale = 1;
        Time.time = 0;
        System.Console.SetOut(output);
        Application.LoadLevel("menu");
    }

    [Fact]
    public void MenuButtons()
    {
        Engine.Frame(1);
        ui.BtnController("MainMenu");
        Assert.True(ui.DescritionPanel.activeSelf && !ui.mainMenu.activeSelf);
        ui.BtnController("Back");
        Assert.True(ui.mainMenu.activeSelf && !ui.DescritionPanel.activeSelf);
        ui.BtnController("More");
        ui.BtnController("Rate");
        PlayerPrefs.SetInt("Level", 6);
        ui.BtnController("TouchPlay");
        Assert.Equal($"Opened {ui.moreLink}\nOpened https://play.google.com/store/apps/details?id={ui.identifier}\nAn ad was shown\n", $"{output}");
        // After a Level value of 6, TouchPlay is expected to reset it to 0.
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void PlayThroughTheLevel()
    {
        Main();
        Monotization.LoadAds();
        Engine.Frame(1);
        // This is the first line printed, at frame 60, one second in.
        Assert.StartsWith("1 : 29, view turned <29.5, 59, 0>", $"{output}");
        Assert.EndsWith("0>\nAn ad was shown\n", $"{output}");
        // The final Frame(1) adds no time, because timeScale is already 0.
        Assert.Equal((90, 0, false, 60), ((int)Time.time, Time.timeScale, timer.IngamePanel.activeSelf, Application.targetFrameRate));
    }

    [Fact]
    public void GunButtons()
    {
        ui.BtnController("TouchPlay");
        input.ShootButtonClick();
        input.AimButtonClick();
        input.switchgun();
        // Expected: 30 bullets less one, the field of view swapped from 60 to 15, and the second
        // gun shown.
        Assert.Equal((29, 15, true), (gun.bullets, gun.sniperCamera.fieldOfView, gun.guns[1].activeSelf));
    }

    [Fact]
    public void SupplierRoute()
    {
        ui.BtnController("TouchPlay");
        for (int second = 0; second < 13; second++)
            Engine.Frame(1);
        Assert.Equal((true, supplier.prisioner.position), (supplier.GetComponent<Animator>().values["idel"], supplier.transform.position));
        Engine.Frame(1);
        Engine.Frame(0.5f);
        // The expected 8.25 is 10 minus 3.5 × 0.5, which is one half-second step from the
        // prisoner's x toward -20.
        Assert.Equal((8.25f, true), (supplier.transform.position.X, supplier.GetComponent<Animator>().values["walk"]));
    }
}
