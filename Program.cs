// The start: does the Unity engine's part, calling CarController's Start once and its Update once a frame.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args) => Run(args);

    // Each frame is the keys held in it, such as "WA"; '-' holds none.
    public static CarController Run(params string[] frames)
    {
        var car = new CarController();
        Call(car, "Start");
        foreach (var keys in frames)
        {
            Input.held.Clear();
            foreach (var key in keys)
                Input.held.Add((KeyCode)key);
            Call(car, "Update");
            var t = car.transform;
            Console.WriteLine($"{keys} x={t.position.x:0.###} z={t.position.z:0.###} heading={t.eulerAngles.y:0.###}");
        }
        return car;
    }

    static void Call(CarController car, string name) =>
        typeof(CarController).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(car, null);
}
