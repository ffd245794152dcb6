// Plays the Unity editor's part: builds the scene, feeds input, runs frames.
using UnityEngine;

public static class Editor
{
    public static void Build()
    {
        GameObject.scene.Clear();
        Time.time = 0;
        // Created first, so the Follower is the first entry in GameObject.scene.
        new GameObject("Follower").AddComponent<MouseFollow>().smooth = 5;
        var room = new GameObject("Room").AddComponent<RoomRotate>();
        room.rotationAmount = 90;
        for (int n = 1; n <= 6; n++)
        {
            // Fills RoomRotate's public fields wall01 to wall06 by reflection; wall n starts at
            // (n, 0, 0).
            typeof(RoomRotate).GetField("wall0" + n).SetValue(room, new GameObject("Wall0" + n) { transform = { position = new(n, 0, 0) } });
        }
        // The Bomb sets detachChildren and the Mine keeps the default, and the tests expect Smoke
        // to outlive the Bomb while Spark goes with the Mine.
        new GameObject("Bomb") { transform = { children = { new("Smoke") } } }
            .AddComponent<TimedObjectDestructor>().detachChildren = true;
        new GameObject("Mine") { transform = { children = { new("Spark") } } }.AddComponent<TimedObjectDestructor>();
    }

    public static string Frame(string line)
    {
        var words = line.Split(' ');
        // "L" is button 0, "R" is button 1, and anything else presses nothing; PlayFrame clears it
        // again, so a click lasts one frame.
        Input.pressed = words[0] == "L" ? 0 : words[0] == "R" ? 1 : null;
        if (Input.pressed == 0)
        {
            // "L 300 200" sets the mouse to (300, 200, 0).
            Input.mousePosition = new(float.Parse(words[1]), float.Parse(words[2]), 0);
        }
        MonoBehaviour.PlayFrame();
        // Time has already advanced inside PlayFrame, so the first frame prints 0.1, followed by
        // each object's name, position and angles.
        return $"{Time.time:0.#}" + string.Concat(GameObject.scene.Select(o => $" {o.name} {o.transform.position} {o.transform.eulerAngles}"));
    }

    static void Main()
    {
        Build();
        while (Console.ReadLine() is { } line)
        {
            Console.WriteLine(Frame(line));
        }
    }
}
