using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class GameTests
{
    readonly StringWriter output = new();
    int Ads => output.ToString().Split("ad was shown").Length - 1;

    public GameTests()
    {
        Game.AddLevels();
        Time.timeScale = 1;
        Time.time = 0;
        Input.touches = [];
        Console.SetOut(output);
    }

    [Fact]
    public void MainMenuShowsTheDescriptionAndBackUndoesIt()
    {
        Application.LoadLevel("menu");
        Game.ui.BtnController("MainMenu");
        Assert.False(Game.ui.mainMenu.activeSelf);
        Assert.True(Game.ui.DescritionPanel.activeSelf);
        Game.ui.BtnController("Back");
        Assert.True(Game.ui.mainMenu.activeSelf);
        Assert.False(Game.ui.DescritionPanel.activeSelf);
    }

    [Fact]
    public void MoreAndRateOpenTheirPages()
    {
        Application.LoadLevel("menu");
        Game.ui.BtnController("More");
        Game.ui.BtnController("Rate");
        Assert.Contains("Opened " + Game.ui.moreLink, output.ToString());
        Assert.Contains("store/apps/details?id=" + Game.ui.identifier, output.ToString());
    }

    [Fact]
    public void TouchPlayResetsLevelSixShowsAnAdAndLoadsGameplay()
    {
        Application.LoadLevel("menu");
        Engine.Frame(1);
        PlayerPrefs.SetInt("Level", 6);
        Game.ui.BtnController("TouchPlay");
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.Equal(1, Ads);
        Assert.Contains(Game.timer.gameObject, Engine.objects);
    }

    [Fact]
    public void TimerCountsDownNinetySecondsThenEndsTheGameWithOneAd()
    {
        Application.LoadLevel("gameplay");
        Engine.Frame(1);
        Assert.Equal("1 : 29", Game.timer.timeText.text);
        for (int frame = 60; frame < 90 * 60; frame++)
            Engine.Frame(1 / 60f);
        Assert.False(Game.timer.GameOver.activeSelf);
        for (int frame = 0; frame < 10; frame++)
            Engine.Frame(1 / 60f);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Game.timer.GameOver.activeSelf);
        Assert.False(Game.timer.IngamePanel.activeSelf);
        Assert.Equal(1, Ads);
    }

    [Fact]
    public void JoystickTouchTurnsTheViewEachFrame()
    {
        Application.LoadLevel("gameplay");
        Input.touches = [new Touch { position = new Vector2(220, 190) }];
        Engine.Frame(1 / 60f);
        Vector3 before = Game.input.transform.eulerAngles;
        Engine.Frame(1 / 60f);
        Assert.Equal(1, Game.input.transform.eulerAngles.y - before.y, 4);
        Assert.Equal(0.5, Game.input.transform.eulerAngles.x - before.x, 4);
        Assert.Equal(60, Application.targetFrameRate);
        Input.touches = [];
        Engine.Frame(1 / 60f);
        before = Game.input.transform.eulerAngles;
        Engine.Frame(1 / 60f);
        Assert.Equal(before, Game.input.transform.eulerAngles);
    }

    [Fact]
    public void ShootAimAndSwitchGunButtons()
    {
        Application.LoadLevel("gameplay");
        GunHanddle gun = Game.gun;
        gun.bullets = 1;
        Game.input.ShootButtonClick();
        Game.input.ShootButtonClick();
        Assert.Equal(0, gun.bullets);
        Game.input.AimButtonClick();
        Assert.True(gun.sniperCamera.fieldOfView < 60);
        Game.input.AimButtonClick();
        Assert.Equal(60, gun.sniperCamera.fieldOfView);
        Game.input.switchgun();
        Assert.False(gun.guns[0].activeSelf);
        Assert.True(gun.guns[1].activeSelf);
        Game.input.switchgun();
        Assert.True(gun.guns[0].activeSelf);
    }

    [Fact]
    public void SupplierWalksToThePrisonerIdlesThenHeadsForTheBusinessman()
    {
        Application.LoadLevel("gameplay");
        suplierAi supplier = Game.supplier;
        NavMeshAgent agent = supplier.GetComponent<NavMeshAgent>();
        for (int second = 0; second < 13; second++)
            Engine.Frame(1);
        Assert.Equal(supplier.prisioner.position, supplier.transform.position);
        Assert.True(supplier.GetComponent<Animator>().values["idel"]);
        Assert.Equal(supplier.prisioner.position, agent.destination);
        Engine.Frame(1);
        Assert.Equal(supplier.bussinesman.position, agent.destination);
    }
}
