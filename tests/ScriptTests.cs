using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts keep static state and the console is shared.
public class ScriptTests
{
	/// <summary>
	/// The console is redirected for good and is not set back afterwards.
	/// </summary>
	static string Output(Action run)
	{
		var writer = new StringWriter();
		Console.SetOut(writer);
		run();
		// Line endings become "\n" so the expected strings match on any platform.
		return writer.ToString().Replace(Environment.NewLine, "\n");
	}

	[Fact]
	public void LapsCountOnlyAfterHalfWayAndShowOnTheHud()
	{
		var hud = new LapsCheck();
		Action<Collider> finish = new LapsCheckPoint1().OnTriggerEnter, halfWay = new LapsCheckPoint2().OnTriggerEnter;
		// Time is static and shared between tests, so each test sets what it reads.
		Time.time = 0;
		hud.Start();
		// Half-way before the start and the finish line again before half-way count nothing;
		// lap 2 takes 7 (the last frame's lap time), lap 3 takes 9 and the best stays 7.
		var track = new Action<Collider>[22];
		track[1] = track[5] = track[12] = halfWay;
		track[2] = track[3] = track[10] = track[20] = finish;
		string shown = "";
		for (int frame = 1; frame < track.Length; frame++)
		{
			Time.time = frame;
			track[frame]?.Invoke(new Collider());
			// Only the last frame's output is kept and checked.
			shown = Output(hud.OnGUI);
		}
		Assert.Equal("lap number: 3\ntotal time: 19\nbest time: 7\nthis lap: 1\nlast lap: 9\n", shown);
	}

	[Fact]
	public void SpinningTurnsBySpeedTimesFrameTime()
	{
		var spinning = new Spinning { speedRot = new Vector3(4, 90, 10) };
		// With 0.5, each component halves: (4, 90, 10) gives (2, 45, 5).
		Time.deltaTime = 0.5f;
		spinning.Update();
		Assert.Equal(new Vector3(2, 45, 5), spinning.transform.eulerAngles);
	}

	[Fact]
	public void TriggerAnimSoundPlaysOnFirstEntryOnly()
	{
		var trigger = new TriggerAnimSound { Celldooropensound = new AudioClip { name = "door" } };
		trigger.animation.clip = new AnimationClip { name = "open" };
		Assert.Equal("animation: open\nsound: door\n", Output(() => { trigger.OnTriggerEnter(); trigger.OnTriggerEnter(); }));
	}

	[Fact]
	public void TriggerSoundPlaysOnFirstEntryOnly()
	{
		var trigger = new TriggerSound { Celldooropensound = new AudioClip { name = "door" } };
		Assert.Equal("sound: door\n", Output(() => { trigger.OnTriggerEnter(); trigger.OnTriggerEnter(); }));
	}
}
