/*
 * Builds the two levels by hand and runs a headless session. The menu level wires a UIhandler with
 * its panels, and the gameplay level builds a player carrying the gun, camera, controllers,
 * joystick and timer, plus a walker with a nav agent and animator. The static fields keep these
 * components so that Main and the tests can reach them. Main registers the levels, loads the menu,
 * presses TouchPlay, holds one touch down and steps 60 frames per second until the game-over panel
 * shows.
 */
using UnityEngine;

public static class Game
{
    public static UIhandler ui;
    public static TimeController timer;
    public static FPSInputController input;
    public static GunHanddle gun;
    public static suplierAi supplier;

    /// <summary>
    /// An inactive object stays in Engine.objects, but Engine.Frame skips its components.
    /// </summary>
    static GameObject Hidden() => new() { activeSelf = false };

    static void Menu()
    {
        ui = new GameObject().AddComponent<UIhandler>();
        ui.mainMenu = new GameObject();
        ui.DescritionPanel = Hidden();
        ui.Loading = Hidden();
        ui.moreLink = "https://example.com";
        ui.identifier = "com.example";
    }

    static void Gameplay()
    {
        var player = new GameObject();
        gun = player.AddComponent<GunHanddle>();
        // The first gun starts shown and the second hidden, which matches gunIndex starting at 0
        // in GunHanddle.SwitchGun.
        gun.guns = [new GameObject(), Hidden()];
        gun.sniperCamera = player.AddComponent<Camera>();
        player.AddComponent<FPSController>();
        input = player.AddComponent<FPSInputController>();
        input.touchAim = new();
        input.joystick = player.AddComponent<Joystick>();
        timer = player.AddComponent<TimeController>();
        timer.timeText = player.AddComponent<UnityEngine.UI.Text>();
        timer.GameOver = Hidden();
        timer.IngamePanel = new GameObject();
        var walker = new GameObject();
        walker.AddComponent<UnityEngine.AI.NavMeshAgent>();
        walker.AddComponent<Animator>();
        supplier = walker.AddComponent<suplierAi>();
        supplier.prisioner = new() { position = new(10, 0, 0) };
        supplier.bussinesman = new() { position = new(-20, 0, 0) };
    }

    public static void AddLevels()
    {
        // Application.LoadLevel looks up these names, so AddLevels must run before any level
        // loads.
        Engine.levels["menu"] = Menu;
        Engine.levels["gameplay"] = Gameplay;
    }

    public static void Main()
    {
        AddLevels();
        Application.LoadLevel("menu");
        // A zero-length frame runs Start and Update on the menu without moving the clock.
        Engine.Frame(0);
        ui.BtnController("TouchPlay");
        // This point lies inside the joystick's default area, so it gives an offset of (20, -10).
        Input.touches = [new Touch { position = new(220, 190) }];
        for (int frame = 1; !timer.GameOver.activeSelf; frame++)
        {
            Engine.Frame(1 / 60f);
            // This prints at frames 60, 660, 1260 and so on, which is one second in and then every
            // ten seconds.
            if (frame % 600 == 60)
                Console.WriteLine($"{timer.timeText.text}, view turned {input.transform.eulerAngles}");
        }
    }
}
