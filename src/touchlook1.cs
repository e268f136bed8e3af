using UnityEngine;
using UnityEngine.UI;

public class touchlook1 : MonoBehaviour
{
	public vp_UITouchLook look;
    public float rotateX =0;
    public float rotateY;
    public Slider SliderX;
    public Slider SliderY;
    // Start is called before the first frame update
    void Start()
    {
        rotateX = look.RotationSensitivity.x;
        rotateY = look.RotationSensitivity.y;
        // The sliders start at the speeds less Update's offsets, so the first frame keeps them.
        SliderX.value = rotateX - 5;
        SliderY.value = rotateY - 0.2f;
    }

    // Update is called once per frame
    void Update()
    {
        // Each speed is its slider value plus a fixed offset, so a horizontal slider at 3 gives
        // speed 8.
        rotateX = SliderX.value +5;
        rotateY = SliderY.value + 0.2f;
       rotX();
        rotY();
    }
    public void rotX()
    {
        look.RotationSensitivity.x = rotateX;
    }
    public void rotY() {
        look.RotationSensitivity.y = rotateY;
    }

}
