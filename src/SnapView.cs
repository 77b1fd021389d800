using UnityEngine;

/// <summary>
/// The snapshot view; isSnapView is true while it is on.
/// </summary>
public class SnapView : MonoBehaviour
{
    public static bool isSnapView;
}
