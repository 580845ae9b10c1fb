/*
 * Each Update sets offset to the last touch inside area, measured from center, or to zero when no
 * touch is inside; for example, (220, 190) gives (20, -10).
 */
using UnityEngine;

public class Joystick : MonoBehaviour
{
    public Rect area = new(0, 0, 400, 400);
    public Vector2 center = new(200, 200);
    public Vector2 offset;

    void Update()
    {
        offset = new Vector2();
        foreach (Touch touch in Input.touches)
            if (area.Contains(touch.position))
                offset = touch.position - center;
    }
}
