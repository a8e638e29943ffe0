// Plays the engine's part: lays out the scene that PlayerScript looks up, then runs one 1/60 s frame
// for each character of standard input (a space holds Space for that frame).
using System;
using UnityEngine;

public static class Program
{
    public static readonly string[] PipeNames =
    {
        "Pipe", "Pipe2", "Pipe3", "Pipe4", "Pipe5", "Pipe6", "Pipe7", "Pipe8", "Pipe9", "Pipe10",
        "Pipe11", "Pipe12", "Pipe13", "Pipe15", "Pipedown1", "Pipedown2", "Pipedown3", "Pipeup2", "Pipeup3"
    };

    /// <summary>
    /// Begins an empty scene with the player at (0, 0), the camera, and the pipes every 5 units
    /// from x = 10, below and above the player's starting height in turn. Returns the player.
    /// </summary>
    public static GameObject NewScene()
    {
        Engine.NewScene();
        GameObject player = Add("Player", 0, 0, 1, 1);
        player.AddComponent<PlayerScript>();
        new GameObject("Camera");
        for (int i = 0; i < PipeNames.Length; i++)
        {
            Add(PipeNames[i], 10 + 5 * i, i % 2 == 0 ? -12 : 12, 1, 20);
        }
        return player;
    }

    static GameObject Add(string name, float x, float y, float width, float height)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, 0);
        gameObject.AddComponent<Collider2D>().size = new Vector3(width, height, 0);
        return gameObject;
    }

    static void Main()
    {
        GameObject player = NewScene();
        GameObject camera = GameObject.Find("Camera");
        int frame = 0;
        int key;
        while ((key = Console.Read()) != -1)
        {
            Input.SetKey(KeyCode.Space, key == ' ');
            Engine.RunFrame(1 / 60f);
            frame++;
            Console.WriteLine($"{frame} {player.transform.position.x} {player.transform.position.y} {camera.transform.position.x}");
            if (GameObject.Find("Player") == null)
            {
                Console.WriteLine($"player destroyed at frame {frame}");
                return;
            }
        }
    }
}
