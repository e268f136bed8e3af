// Stand-in for vp_UITouchLook, the touch-look control of a character-controller asset that no
// registry serves: only the member touchlook1 uses.
using UnityEngine;

public class vp_UITouchLook : MonoBehaviour
{
    public Vector2 RotationSensitivity;
}
