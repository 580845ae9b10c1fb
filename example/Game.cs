// The start: does Unity's part for the game's two scenes, building them in code, and plays the frames.
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static class Game
{
    public static UIhandler ui;
    public static TimeController timer;
    public static FPSInputController input;
    public static GunHanddle gun;
    public static suplierAi supplier;

    static GameObject Hidden()
    {
        var gameObject = new GameObject();
        gameObject.SetActive(false);
        return gameObject;
    }

    static Transform At(float x, float z)
    {
        var gameObject = new GameObject();
        gameObject.transform.position = new Vector3(x, 0, z);
        return gameObject.transform;
    }

    public static void AddLevels()
    {
        Engine.levels["menu"] = () =>
        {
            ui = new GameObject().AddComponent<UIhandler>();
            ui.mainMenu = new GameObject();
            ui.DescritionPanel = Hidden();
            ui.Loading = Hidden();
            ui.moreLink = "https://example.com/more-games";
            ui.identifier = "com.example.sniper";
        };
        Engine.levels["gameplay"] = () =>
        {
            var player = new GameObject();
            gun = player.AddComponent<GunHanddle>();
            gun.guns = [new GameObject(), Hidden()];
            gun.sniperCamera = new GameObject().AddComponent<Camera>();
            gun.bullets = 30;
            input = player.AddComponent<FPSInputController>();
            input.touchAim = new TouchScreenVal { AreaTouch = new Rect(400, 0, 1520, 1080) };
            input.joystick = new GameObject().AddComponent<Joystick>();
            input.joystick.area = new Rect(0, 0, 400, 400);
            input.joystick.center = new Vector2(200, 200);
            timer = new GameObject().AddComponent<TimeController>();
            timer.timeText = new GameObject().AddComponent<Text>();
            timer.GameOver = Hidden();
            timer.IngamePanel = new GameObject();
            var walker = new GameObject();
            walker.AddComponent<NavMeshAgent>();
            walker.AddComponent<Animator>();
            supplier = walker.AddComponent<suplierAi>();
            supplier.prisioner = At(10, 0);
            supplier.bussinesman = At(0, -20);
        };
    }

    public static void Main()
    {
        AddLevels();
        Application.LoadLevel("menu");
        Engine.Frame(1 / 60f);
        ui.BtnController("TouchPlay");
        Input.touches = [new Touch { position = new Vector2(220, 190) }];
        for (int frame = 1; !timer.GameOver.activeSelf; frame++)
        {
            Engine.Frame(1 / 60f);
            if (frame % 600 == 0)
                Console.WriteLine($"{timer.timeText.text}  view turned: yaw {input.transform.eulerAngles.y:0}, pitch {input.transform.eulerAngles.x:0}");
        }
        Console.WriteLine("Game over");
    }
}
