// Stands in for Unity and ModTool's part: runs a script on a turned object, frame by frame.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Host
{
    public static void Main(string[] args)
    {
        // Expects the script type name, then start x, y and z parsed with a dot as decimal mark,
        // then the frame count.
        float[] start = Array.ConvertAll(args[1..4], arg => float.Parse(arg, CultureInfo.InvariantCulture));
        Run(args[0], new Vector3(start[0], start[1], start[2]), int.Parse(args[4]), (frame, position) =>
        {
            if (frame % 10 == 0)
            {
                Console.WriteLine($"frame {frame}: {position}");
            }
        });
    }

    public static void Run(string script, Vector3 start, int frames, Action<int, Vector3> onFrame)
    {
        // Looks the script up by full type name in the assembly holding ModBehaviour; an unknown
        // name gives null, and CreateInstance then throws.
        var type = typeof(ModTool.Interface.ModBehaviour).Assembly.GetType(script);
        var behaviour = (MonoBehaviour)Activator.CreateInstance(type);
        behaviour.transform.position = start;
        behaviour.transform.right = new Vector3(0f, 0f, -1f);
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        // Only non-public instance methods are found here; Start runs once, before the first
        // Update.
        type.GetMethod("Start", flags).Invoke(behaviour, null);
        var update = type.GetMethod("Update", flags);
        for (int frame = 1; frame <= frames; frame++)
        {
            update.Invoke(behaviour, null);
            // The callback sees the position after each Update, with frames counted from 1.
            onFrame(frame, behaviour.transform.position);
        }
    }
}
