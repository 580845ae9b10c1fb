/*
 * Returns the drag delta of the first touch inside AreaTouch, as a unit vector when normalize is
 * set, or zero when no touch is inside.
 */
using UnityEngine;

[System.Serializable]
public class TouchScreenVal
{
    public Rect AreaTouch;

    public Vector2 OnDragDirection(bool normalize)
    {
        foreach (Touch touch in Input.touches)
            if (AreaTouch.Contains(touch.position))
                return normalize ? touch.deltaPosition.normalized : touch.deltaPosition;
        return new Vector2();
    }
}
