// Plays the engine's part for the three jobs: makes the scene's objects, wires the fields that the
// Inspector would set, adds the three behaviours and runs frames through the stand-in's loop for a
// whole banner cycle.
// Usage: Example [PosP1 PosP2 PosP3 PosP4 [car name [vx vy vz]]]
using System;
using System.Globalization;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

string[] positions = args.Length >= 4 ? args[..4] : new[] { "3/4", "1/4", "4/4", "2/4" };
string carName = args.Length >= 5 ? args[4] : "P1_C1 Variant";
float[] velocity = args.Length >= 8 ? Array.ConvertAll(args[5..8], v => float.Parse(v, CultureInfo.InvariantCulture)) : new[] { 3f, 0f, 4f };

Text Label(string name, string text)
{
    Text label = new GameObject(name).AddComponent<Text>();
    label.text = text;
    return label;
}

PosName places = new GameObject("Places").AddComponent<PosName>();
places.PosP1 = Label("PosP1", positions[0]);
places.PosP2 = Label("PosP2", positions[1]);
places.PosP3 = Label("PosP3", positions[2]);
places.PosP4 = Label("PosP4", positions[3]);
places.NameOne = Label("NameOne", "");
places.NameOne2 = Label("NameOne2", "");
places.NameOne3 = Label("NameOne3", "");
places.NameOne4 = Label("NameOne4", "");

WebImageToUi banner = new GameObject("Banner").AddComponent<WebImageToUi>();
banner.ImgWeb = new GameObject("ImgWeb").AddComponent<RawImage>();

new GameObject(carName).AddComponent<Rigidbody>().velocity = new Vector3(velocity[0], velocity[1], velocity[2]);
velocidad1 speed = new GameObject("Speed").AddComponent<velocidad1>();

// About 60 frames a second, as the engine runs them; a banner cycle is 401 frames.
for (int frame = 1; frame <= 450; frame++)
{
    Engine.Frame();
    if (frame % 100 == 50)
    {
        Texture shown = banner.ImgWeb.texture;
        string number = shown == null ? "none" : shown == banner.myTexture ? "1" : shown == banner.myTexture2 ? "2" : "3";
        Console.WriteLine($"frame {frame}: banner {number}");
    }
    Thread.Sleep(16);
}

Console.WriteLine($"places: {places.NameOne.text} | {places.NameOne2.text} | {places.NameOne3.text} | {places.NameOne4.text}");
Console.WriteLine($"SpeedF: {speed.SpeedF}");
