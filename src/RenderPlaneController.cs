/*
 * Each frame, turns this object so its local up axis faces the main camera.
 */
using UnityEngine;

public class RenderPlaneController : MonoBehaviour
{
    void Update()
    {
        this.transform.LookAt(Camera.main.transform);
        // Rotate defaults to local space, so this swings up onto the forward axis.
        this.transform.Rotate(90, 0, 0);
    }
}
