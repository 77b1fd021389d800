/*
 * Rotates a camera pivot each frame from a single-finger joystick or the arrow keys, yawing around
 * world up and pitching around the pivot's own axis. Update ignores all input during snap view or
 * while several touches are down. Joystick rotation begins only after a hold longer than the
 * joystick's threshold, then the moving flag keeps it on. ResetCamera restores the main camera's
 * field of view and sets absolute pivot angles.
 */
using UnityEngine;

public class CameraRelativeControlExt : MonoBehaviour
{
    public JoystickCircle joystickSingle;
    public Transform cameraPivot;
    public bool moving = false;
    public Vector2 rotationSpeed = new Vector2(180f, 220f);
    public void Start()
    {
        // Overwrites the field's initial value and any inspector setting.
        this.rotationSpeed = new Vector2(55f, 6.5f);
    }
    public void Update()
    {
        if (SnapView.isSnapView)
        {
            return;
        }
        if (Input.touchCount > 1)
        {
            return;
        }
        if (!this.joystickSingle.isResetPreviously && this.joystickSingle.lastFingerId != -1 && !GameGUI.gamePaused && (this.moving || Time.time - this.joystickSingle.moveTapTime > this.joystickSingle.movementTheshold))
        {
            this.moving = true;
            // Sine drives yaw and cosine drives pitch; at angle 0 the result (0, 1) gives pure
            // pitch of 6.5 × deltaTime × 2.2 × -5.
            Vector2 delta = new Vector2(Mathf.Sin(this.joystickSingle.outputAngleRad), Mathf.Cos(this.joystickSingle.outputAngleRad));
            delta.x *= this.rotationSpeed.x;
            delta.y *= this.rotationSpeed.y;
            delta *= Time.deltaTime * 2.2f;
            this.cameraPivot.Rotate(0f, delta.x, 0f, Space.World);
            this.cameraPivot.Rotate(delta.y * -5f, 0f, 0f);
        }
        else
        {
            this.moving = false;
        }
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            this.cameraPivot.Rotate(0f, -this.rotationSpeed.x * (Time.deltaTime * 2.2f), 0f, Space.World);
        }
        else
        {
            if (Input.GetKey(KeyCode.RightArrow))
            {
                this.cameraPivot.Rotate(0f, this.rotationSpeed.x * (Time.deltaTime * 2.2f), 0f, Space.World);
            }
        }
        // Up is checked before Down, so holding both gives only Up.
        if (Input.GetKey(KeyCode.UpArrow))
        {
            this.cameraPivot.Rotate(this.rotationSpeed.y * (Time.deltaTime * 2.2f) * -5f, 0f, 0f);
        }
        else
        {
            if (Input.GetKey(KeyCode.DownArrow))
            {
                this.cameraPivot.Rotate(-this.rotationSpeed.y * (Time.deltaTime * 2.2f) * -5f, 0f, 0f);
            }
        }
    }
    public void ResetCamera(Vector3 cameraPivotRot)
    {
        Camera.main.fov = GameGUI.originalFOV;
        this.cameraPivot.Rotate(0f, 0f, 0f, Space.World);
        this.cameraPivot.rotation = Quaternion.Euler(cameraPivotRot.x, cameraPivotRot.y, cameraPivotRot.z);
    }
}
