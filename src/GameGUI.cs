using UnityEngine;

/// <summary>
/// The pause state, and the camera's field of view at the start.
/// </summary>
public class GameGUI : MonoBehaviour
{
    public static bool gamePaused;
    public static float originalFOV;
    public void Start()
    {
        GameGUI.originalFOV = Camera.main.fov;
    }
}
