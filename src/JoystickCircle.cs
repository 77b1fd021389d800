/*
 * Each Update scans this frame's touches. When no finger is held, a Began touch is adopted with
 * its id, time and start position. Each touch with the held id then sets outputAngleRad, and an
 * Ended touch releases the finger and sets isResetPreviously.
 */
using UnityEngine;

/// <summary>
/// Follows the first finger down until it lifts; outputAngleRad is its drag's angle, 0 up, clockwise.
/// </summary>
public class JoystickCircle : MonoBehaviour
{
    public bool isResetPreviously;
    /// <summary>
    /// -1 means no finger is held.
    /// </summary>
    public int lastFingerId = -1;
    public float moveTapTime;
    public float movementTheshold = 0.2f;
    public float outputAngleRad;
    public Vector2 startPosition;
    public void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (this.lastFingerId == -1 && touch.phase == TouchPhase.Began)
            {
                this.lastFingerId = touch.fingerId;
                this.moveTapTime = Time.time;
                this.startPosition = touch.position;
                this.isResetPreviously = false;
            }
            if (touch.fingerId == this.lastFingerId)
            {
                // Atan2 takes dx first: a drag to the right (dx 10, dy 0) gives π/2, straight down
                // gives π. A touch still at its start gives 0.
                this.outputAngleRad = Mathf.Atan2(touch.position.x - this.startPosition.x, touch.position.y - this.startPosition.y);
                if (touch.phase == TouchPhase.Ended)
                {
                    this.lastFingerId = -1;
                    this.isResetPreviously = true;
                }
            }
        }
    }
}
