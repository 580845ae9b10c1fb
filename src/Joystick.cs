using UnityEngine;

public class Joystick : MonoBehaviour
{
    public Rect area;
    public Vector2 center;
    public Vector2 offset;

    void Update()
    {
        offset = new Vector2();
        foreach (Touch touch in Input.touches)
        {
            if (area.Contains(touch.position))
            {
                offset = touch.position - center;
                break;
            }
        }
    }
}
