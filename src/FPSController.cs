using UnityEngine;

public class FPSController : MonoBehaviour
{
    // Turns the player: yaw by aim.x and pitch by -aim.y degrees.
    public void Aim(Vector2 aim)
    {
        transform.eulerAngles += new Vector3(-aim.y, aim.x, 0);
    }
}
