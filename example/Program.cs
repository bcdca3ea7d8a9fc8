// Plays the engine's part, one frame a second. Arguments: intensity, fadeTime, delay[, destroyTime]
using System;
using UnityEngine;

// Builds a light under a parent object, attaches the fade and timed-destroy behaviours, then calls
// Start once and Update once per frame, printing intensity, until the parent records a destroy
// delay, and finally prints both recorded delays.
var a = Array.ConvertAll(args, float.Parse);
var parent = new GameObject();
var light = new GameObject().AddComponent<Light>();
light.transform.parent = parent.transform;
light.intensity = a[0];
var fade = light.gameObject.AddComponent<FadeLight>();
fade.fadeTime = a[1];
fade.delay = a[2];
var timed = new GameObject().AddComponent<SM_destroyThisTimed>();
// Without a fourth argument, destroyTime keeps the component's own default.
if (a.Length > 3)
    timed.destroyTime = a[3];
fade.Start();
timed.Start();
do
{
    fade.Update();
    Console.WriteLine(light.intensity);
} while (parent.destroyDelay == null);
Console.WriteLine($"removed after: parent {parent.destroyDelay} s, timed {timed.gameObject.destroyDelay} s");
