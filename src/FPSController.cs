/*
 * Turns the view: aim x adds to yaw, and aim y subtracts from pitch.
 */
using UnityEngine;

public class FPSController : MonoBehaviour
{
    public void Aim(Vector2 aim)
    {
        transform.eulerAngles += new Vector3(-aim[1], aim[0], 0);
    }
}
