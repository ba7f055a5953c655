using UnityEngine;

public class CameraController : MonoBehaviour
{
    // Serialized so you can change them in the unity inspector
    public float moveSpeed = 10.0f;
    public float sensitivity = 5.0f;
    public float smoothing = 1.0f;

    // True while the cursor is locked and the camera follows the input
    bool camLock;

    private void Awake()
    {

        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 144;

    }

    private void Start()
    {
        // Lock the cursor to the screen.

        Cursor.lockState = CursorLockMode.Locked;
        camLock = true;
        Cursor.visible = false;
    }

    private void Update()
    {
        if (camLock)
        {
            // get mouse position
            Vector2 mouseInput = new Vector2(Input.GetAxisRaw("Mouse X"), Input.GetAxisRaw("Mouse Y"));

            //multiplie the sensitity and smoothing
            mouseInput = Vector2.Scale(mouseInput, new Vector2(sensitivity * smoothing, sensitivity * smoothing));

            // deals with the smoothing
            smoothV.x = Mathf.Lerp(smoothV.x, mouseInput.x, 1f / smoothing);
            smoothV.y = Mathf.Lerp(smoothV.y, mouseInput.y, 1f / smoothing);

            //add the smoothed mouse position to our mouse
            mouseLook += smoothV;

            //stop the camera from going over the y axis
            mouseLook.y = Mathf.Clamp(mouseLook.y, -90f, 90f);

            // rotate around the vertical axis from the mouse position
            Quaternion yaw = Quaternion.AngleAxis(mouseLook.x, Vector3.up);
            Quaternion pitch = Quaternion.AngleAxis(-mouseLook.y, Vector3.right); //rotate on plane

            // Yaw is applied before pitch, so pitch always turns about the camera's own right axis
            // and never rolls the view.
            transform.localRotation = yaw * pitch;

            //////////movement script /////////


            float fb; //forward/back direction
            float rl; //Rright/left direction
            float ud;   // up/down direction



            //checks the direction pressed
            if (Input.GetKey(KeyCode.W))
            {
                fb = 1;
            }
            else if (Input.GetKey(KeyCode.S))
            {
                fb = -1;
            }
            else fb = 0;

            if (Input.GetKey(KeyCode.D))
            {
                rl = 1;
            }
            else if (Input.GetKey(KeyCode.A))
            {
                rl = -1;
            }
            else rl = 0;

            if (Input.GetKey(KeyCode.Space))
            {
                ud = 1;
            }
            else if (Input.GetKey(KeyCode.LeftShift))
            {
                ud = -1;
            }
            else ud = 0;


            // translate horizontal movement relative to rotation
            Vector3 translationHorizontal = transform.localRotation * new Vector3(rl, 0, fb);

            // Vertical movement stays in world space, so Space and LeftShift move straight up and
            // down whatever the pitch.
            Vector3 translationUpDown = new Vector3(0f, ud, 0f);

            Vector3 translation = translationUpDown + translationHorizontal;


            // move faster the further you are from the origin



            translation *= moveSpeed * Time.deltaTime * transform.position.magnitude;

            // move your transform.positon accordingly
            transform.Translate(translation, Space.World);



            //if escape key free the cursor so you can alt tab
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                Cursor.lockState = CursorLockMode.None;
                camLock = false;
                Cursor.visible = true;

            }
        }

        // if left mouse button is pressed lock the cursor to the plane again
        if (Input.GetMouseButtonDown(0))
        {
            Cursor.lockState = CursorLockMode.Locked;
            camLock = true;
            Cursor.visible = false;

        }





    }

    /////// Declarations /////////

    Vector2 smoothV;
    Vector2 mouseLook;

}
