using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    public GameObject[] guns;
    public Camera sniperCamera;
    public int bullets;
    private int gunIndex;
    // Zoom swaps the camera's field of view with this one: the scope's, then the one to restore.
    private float otherFieldOfView = 15;

    public void SwitchGun()
    {
        guns[gunIndex].SetActive(false);
        gunIndex = (gunIndex + 1) % guns.Length;
        guns[gunIndex].SetActive(true);
    }

    public void Shoot()
    {
        if (bullets > 0)
        {
            bullets--;
        }
    }

    public void Zoom()
    {
        (sniperCamera.fieldOfView, otherFieldOfView) = (otherFieldOfView, sniperCamera.fieldOfView);
    }
}
