// The example: plays the Unity player's part for the game's opening on the engine stand-in. It makes the
// first scene's object, runs frames and prints each scene that loads; in the menu it clicks Start.
using System;
using UnityEngine;

var time = 0f;
void Play (Action frame)
{
	var scene = Application.loadedLevelName;
	frame();
	if (Application.loadedLevelName != scene) Console.WriteLine($"{time:0.00} s: scene \"{Application.loadedLevelName}\" loaded");
	time += Host.FrameTime;
}

Host.Reset("splash", 720, 1280);
var splash = Host.Make("splash");
Host.Add<SplashScreen>(splash);
Host.Add<ScreenFader>(splash);
Host.Add<KeepScreenAwake>(splash);
Console.WriteLine("0.00 s: scene \"splash\", screen 720 x 1280");
while (Application.loadedLevelName != "zaidimo meniu" && time < 10) Play(Host.Frame);

var start = Host.Make("Start", x: 0.5f, y: 0.5f);
var button = Host.Add<GUITexture>(start);
Host.Add<StartGameButton>(start);
Play(Host.Frame);
var inset = button.pixelInset;
float x = 360 + inset.x + inset.width / 2, y = 640 + inset.y + inset.height / 2;
Console.WriteLine($"menu: Start button {inset.width:0} x {inset.height:0} px, clicked at ({x:0}, {y:0})");
Play(() => Host.Click(x, y));
