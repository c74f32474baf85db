using UnityEngine;

/// <summary>
/// Has no members and does nothing as shown.
/// </summary>
public class BoxColliderFromCamera {
}
