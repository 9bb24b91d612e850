// Plays the engine's part: creates B's scripts, sets what the inspector would, and runs frames.
using System;
using UnityEngine;

var hud = new LapsCheck();
var finish = new LapsCheckPoint1();
var halfWay = new LapsCheckPoint2();
var spinning = new Spinning { speedRot = new Vector3(0, 90, 0) };
var doorSound = new AudioClip { name = "cell door open" };
var door = new TriggerAnimSound { dooropenandclose = new AnimationClip { name = "door open and close" }, Celldooropensound = doorSound };
// Animation.Play prints clip.name, so the clip must be set before the door is triggered.
door.animation.clip = door.dooropenandclose;
var sound = new TriggerSound { Celldooropensound = doorSound };

// Index is the frame, so frames 1 to 11 run; empty slots mean no checkpoint is crossed that frame.
var track = new Action<Collider>[12];
track[1] = track[5] = track[10] = finish.OnTriggerEnter;
track[3] = track[8] = halfWay.OnTriggerEnter;
// Start runs before the loop, while Time.time is still 0.
hud.Start();
for (int frame = 1; frame < track.Length; frame++)
{
	Time.time = frame;
	Time.deltaTime = 1;
	track[frame]?.Invoke(new Collider());
	spinning.Update();
	Console.WriteLine("--- frame " + frame);
	hud.OnGUI();
}
Console.WriteLine("spinning angle: " + spinning.transform.eulerAngles.y);
// Each trigger is entered twice; as the tests show, only the first entry plays anything.
door.OnTriggerEnter();
door.OnTriggerEnter();
sound.OnTriggerEnter();
sound.OnTriggerEnter();
