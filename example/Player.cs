// Does the Unity player's part: builds the scene and runs the scripts a frame for each typed line.
using System;
using System.Reflection;
using UnityEngine;

public class Player
{
    public Camera camera = new();
    public CameraController controller = new();
    public RenderPlaneController plane = new();

    public Player()
    {
        Camera.main = camera;
        camera.transform.position = new Vector3(0, 1, -10);
        // Controller and camera now share one Transform, so the controller's moves are what Frame
        // reads back from camera.transform.
        controller.transform = camera.transform;
        Call(controller, "Awake");
        Call(controller, "Start");
    }

    /// <summary>
    /// Finds only non-public instance methods; a public or missing one makes GetMethod return null,
    /// and the Invoke then throws.
    /// </summary>
    static void Call(MonoBehaviour script, string method)
    {
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    /// <summary>
    /// Expects 'mouseX mouseY key...', so '0 0 W' means no mouse movement with W held; fewer than
    /// two words throws. Output: position, forward (+z rotated), lock state, plane up.
    /// </summary>
    public string Frame(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Input.Feed(new Vector2(float.Parse(words[0]), float.Parse(words[1])), Array.ConvertAll(words[2..], Enum.Parse<KeyCode>));
        Call(controller, "Update");
        Call(plane, "Update");
        Transform view = camera.transform;
        return $"{view.position} {view.localRotation * new Vector3(0, 0, 1)} {Cursor.lockState} {plane.transform.localRotation * Vector3.up}";
    }

    static void Main()
    {
        Player player = new Player();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine(player.Frame(line));
        }
    }
}
