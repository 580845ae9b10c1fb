/*
 * Sends player input to sibling components on this GameObject: each frame it scales the joystick
 * offset and passes it to FPSController.Aim, and the public button handlers forward shoot, zoom
 * and gun-switch requests to GunHanddle. Awake caches both components before Update runs.
 */
using UnityEngine;

[RequireComponent(typeof(FPSController))]
public class FPSInputController : MonoBehaviour
{
    private GunHanddle gunHanddle;
    private FPSController FPSmotor;
    public float TouchSensMult = 0.05f;
    public TouchScreenVal touchMove;
    public TouchScreenVal touchAim;
    public TouchScreenVal touchShoot;
    public TouchScreenVal touchZoom;
    public Texture2D ImgButton;
    public Joystick joystick;
    private bool isDrawEnabled = true;
    
    void Start() {
        Application.targetFrameRate = 60;
    }
    
    void Awake()
    {
        // RequireComponent ensures FPSController is present, so this lookup finds one.
        FPSmotor = GetComponent<FPSController>();
        gunHanddle = GetComponent<GunHanddle>();
    }

    public void switchgun() {
        gunHanddle.SwitchGun();
    }
    
    void Update()
    {
        touchAim.OnDragDirection(true);
        // With the default multiplier of 0.05, an offset of 10 becomes 0.5.
        FPSmotor.Aim(joystick.offset * TouchSensMult);
    }
    
    public void ShootButtonClick() {
        gunHanddle.Shoot();
    }
    
    public void AimButtonClick() {
        gunHanddle.Zoom();
    }
    
    public void SetDrawEnabled(bool enabled) {
        isDrawEnabled = enabled;
    }
}
