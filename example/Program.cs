// Does the engine's part: makes the GameObjects and calls Awake, Start and Update.
using System;
using UnityEngine;

// Saving the first argument under the "Audio" key before any component is made lets Awake and
// Start see it; with no argument the key is left unset.
if (args.Length > 0)
    PlayerPrefs.SetString("Audio", args[0]);

// Each object gets its AudioSource before its AudioPause1, the same order the tests use.
var effects = new GameObject();
var effectsSource = effects.AddComponent<AudioSource>();
var effectsPause = effects.AddComponent<AudioPause1>();
var music = new GameObject();
var musicSource = music.AddComponent<AudioSource>();
var musicPause = music.AddComponent<AudioPause1>();
musicPause.isMusic = true;

// Every Awake runs before any Start, the order the engine keeps.
effectsPause.Awake();
musicPause.Awake();
effectsPause.Start();
musicPause.Start();
Console.WriteLine($"effects mute: {effectsSource.mute}, music mute: {musicSource.mute}");

// Both flags are static, so flipping them once reaches both components when Update runs.
GameManager1.isSoundMute = !GameManager1.isSoundMute;
GameManager1.isMusicMute = !GameManager1.isMusicMute;
effectsPause.Update();
musicPause.Update();
Console.WriteLine($"effects mute: {effectsSource.mute}, music mute: {musicSource.mute}");
