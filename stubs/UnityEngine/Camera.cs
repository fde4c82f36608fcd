// Stand-in of the engine's Camera, as the UI's orthographic camera sees the UI. The stand-in's transforms
// carry no world scale (the UI root's scale is not applied), so the camera sees the UI in its own units:
// one unit a pixel, as under a pixel-perfect UI root.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>
        /// The world point under a screen point in pixels: the screen's centre is the camera's position;
        /// z is the distance in front of the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 origin = transform.position;
            return new Vector3(origin.x + position.x - Screen.width * 0.5f, origin.y + position.y - Screen.height * 0.5f,
                origin.z + position.z);
        }
    }
}
