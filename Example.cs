// Does Unity's part: makes the objects, sends Start and Update, prints the results.
using System;
using MadLevelManager;
using UnityEngine;

// Drives two scripts by hand and prints what they leave behind. The loading bar gets Start, then
// the screen's progress from the first argument, then Update, and the sprite's fill is printed.
// The surface script then starts under a marker built from the other two arguments.
var screen = new GameObject().AddComponent<MadLevelLoadingScreen>();
var barObject = new GameObject();
var sprite = barObject.AddComponent<MadSprite>();
var bar = barObject.AddComponent<MadLevelLoadingBar>();
bar.SendMessage("Start");
screen.progress = float.Parse(args[0]);
bar.SendMessage("Update");
Console.WriteLine("bar fill " + sprite.fillValue);
var marker = new GameObject().AddComponent<MarkerScript>();
marker.objectScript = new ObjectScript { materialType = int.Parse(args[1]), surfaceOpacity = float.Parse(args[2]) };
var renderer = new GameObject().AddComponent<MeshRenderer>();
renderer.transform.parent = marker.transform;
// The renderer is parented to the marker before Start is sent, so that link already exists when
// SurfaceScript starts.
renderer.gameObject.AddComponent<SurfaceScript>().SendMessage("Start");
Console.WriteLine(renderer.sharedMaterial.name + " alpha " + renderer.sharedMaterial.color.a);
