// A plain stand-in for the Unity engine: only the members that CarController uses.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { A = 'A', D = 'D', R = 'R', S = 'S', W = 'W' }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
    }

    public class Transform
    {
        public Vector3 position, eulerAngles;

        // Moves in its own space: the vector is turned by the heading, in degrees about up.
        public void Translate(Vector3 v)
        {
            double angle = eulerAngles.y * Math.PI / 180;
            position.x += (float)(v.x * Math.Cos(angle) + v.z * Math.Sin(angle));
            position.z += (float)(v.z * Math.Cos(angle) - v.x * Math.Sin(angle));
        }

        public void Rotate(Vector3 axis, float angle) => eulerAngles.y += axis.y * angle;
    }

    public class MonoBehaviour { public Transform transform = new Transform(); }

    public static class Input
    {
        public static HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    /// <summary>
    /// Always 0.02 in this stub, unlike Unity, where it is the last frame's time.
    /// </summary>
    public static class Time { public static float deltaTime => 0.02f; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Only prints the name here; Unity loads the scene.
        /// </summary>
        public static void LoadScene(string name) => Console.WriteLine("load scene " + name);
    }
}
