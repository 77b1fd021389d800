/*
 * Drives the game scripts from standard input, one frame per line. Each space-separated word can
 * press a key, add a touch, set the field of view or reset the camera, and "snap" or "pause"
 * anywhere in the line sets those flags. After the input is set, time advances one deltaTime, the
 * joystick updates before the camera control, and the pivot's Euler angles and the field of view
 * are printed. GameGUI.Start runs first so the starting field of view is recorded.
 */
using System;
using UnityEngine;

/// <summary>
/// Does the Unity host's part: a frame for each line of standard input.
/// </summary>
public static class Program
{
    public static void Main()
    {
        new GameGUI().Start();
        CameraRelativeControlExt control = new CameraRelativeControlExt { joystickSingle = new JoystickCircle(), cameraPivot = new Transform() };
        control.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Keys and touches last only for the line that names them.
            Input.keys.Clear();
            Input.touches.Clear();
            // Contains matches substrings, so "snapshot" also turns snap view on.
            SnapView.isSnapView = line.Contains("snap");
            GameGUI.gamePaused = line.Contains("pause");
            foreach (string word in line.Split(' '))
            {
                // Examples: "UpArrow" presses a key, "Began:10:20" adds a touch at (10, 20),
                // "reset:0:90:0" resets the camera.
                Program.Apply(word.Split(':'), control);
            }
            Time.time += Time.deltaTime;
            control.joystickSingle.Update();
            control.Update();
            Vector3 angles = control.cameraPivot.rotation.eulerAngles;
            Console.WriteLine("pivot {0:F2} {1:F2} {2:F2} fov {3}", angles.x, angles.y, angles.z, Camera.main.fov);
        }
    }
    // A word that can't be read is skipped.
    public static void Apply(string[] word, CameraRelativeControlExt control)
    {
        try
        {
            // Numeric words parse too, so "0" adds UpArrow, then also parses as Began and throws
            // on the missing word[1]; the key stays added.
            if (Enum.TryParse(word[0], out KeyCode key))
            {
                Input.keys.Add(key);
            }
            if (word[0] == "fov")
            {
                Camera.main.fov = float.Parse(word[1]);
            }
            if (word[0] == "reset")
            {
                control.ResetCamera(new Vector3(float.Parse(word[1]), float.Parse(word[2]), float.Parse(word[3])));
            }
            if (Enum.TryParse(word[0], out TouchPhase phase))
            {
                // The touch's index in this line is its finger id, so the first touch of every
                // line has id 0.
                Input.touches.Add(new Touch { fingerId = Input.touches.Count, phase = phase, position = new Vector2(float.Parse(word[1]), float.Parse(word[2])) });
            }
        }
        catch
        {
        }
    }
}
