// The start: the engine's part, driven by commands on standard input.
using System;
using System.Linq;
using UnityEngine;

// press and release go to this object, which holds both click_audio and the AudioSource whose clip
// and play state the status line prints.
var mii = new GameObject();
var click = mii.AddComponent<click_audio>();
var music = mii.AddComponent<AudioSource>();
var button = new GameObject();
var mode = button.AddComponent<mode_button>();
mode.click_button = mii;
// One AudioClip goes to both the source and mode_button, so the source starts on the plain clip.
music.clip = mode.mii_music = new AudioClip { name = "mii_music" };
mode.mii_music_cursed = new AudioClip { name = "mii_music_cursed" };
// Start and Update reach the three objects in this order; the third holds only ad_clock.
var scene = new[] { mii, button, new GameObject() };
scene[2].AddComponent<ad_clock>();

// The images go into the fields of the same name, as in the editor.
var images = new[] { "mii1", "mii2", "mii1_cursed", "mii2_cursed", "button_img1", "button_img2" }
    .Select(name => new GameObject { name = name }).ToArray();
foreach (var image in images)
{
    image.SetActive(image.name is "mii1" or "button_img1");
    // Each name must be a public field of mode_button or GetField returns null and SetValue
    // throws; click_audio takes only those it declares.
    typeof(mode_button).GetField(image.name).SetValue(mode, image);
    typeof(click_audio).GetField(image.name)?.SetValue(click, image);
}
foreach (var o in scene) o.SendMessage("Start");
// wait N runs N*60 frames at this step, so wait 2 is 120 Update rounds.
Time.deltaTime = 1 / 60f;

while (Console.ReadLine() is string line)
{
    if (line == "press") mii.SendMessage("OnMouseDown");
    else if (line == "release") mii.SendMessage("OnMouseUp");
    else if (line == "mode") button.SendMessage("OnMouseDown");
    else if (line.StartsWith("wait ") && int.TryParse(line[5..], out var seconds))
        for (int frame = 0; frame < seconds * 60; frame++)
            foreach (var o in scene) o.SendMessage("Update");
    else { Console.WriteLine("commands: press, release, mode, wait SECONDS"); continue; }
    Console.WriteLine("shown: " + string.Join(" ", images.Where(i => i.activeSelf).Select(i => i.name))
        + "; music: " + music.clip.name + (music.isPlaying ? " playing" : " paused"));
}
