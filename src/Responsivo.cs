/*
 * Once at Start, gives the main camera a fixed orthographic projection whose width ignores the
 * window's own aspect ratio.
 */
using UnityEngine;

public class Responsivo : MonoBehaviour
{
    public float orthoSize = 5;
    public float aspect = 1.75f;

    void Start()
    {
        AjusteTela();
    }

    void AjusteTela()
    {
        // With the defaults, x spans ±8.75 and y spans ±5.
        Camera.main.projectionMatrix = Matrix4x4.Ortho(
            -orthoSize * aspect, orthoSize * aspect, 
            -orthoSize, orthoSize, 
            Camera.main.nearClipPlane, Camera.main.farClipPlane);
    }
}
