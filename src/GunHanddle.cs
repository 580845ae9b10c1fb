/*
 * Holds the player's gun state. It shows one gun at a time, counts ammunition down without going
 * below zero, and swaps zoom between two field-of-view values.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    public GameObject[] guns;
    public Camera sniperCamera;
    public int bullets = 30;
    private int gunIndex;
    private float otherFieldOfView = 15;

    public void SwitchGun()
    {
        guns[gunIndex].SetActive(false);
        // With two guns, the index goes 0, 1, 0, and so on.
        gunIndex = (gunIndex + 1) % guns.Length;
        guns[gunIndex].SetActive(true);
    }

    public void Shoot()
    {
        if (bullets > 0)
            bullets--;
    }

    /// <summary>
    /// Each call swaps the values, so 60 becomes 15 and the next call brings it back to 60.
    /// </summary>
    public void Zoom()
    {
        (sniperCamera.fieldOfView, otherFieldOfView) = (otherFieldOfView, sniperCamera.fieldOfView);
    }
}
