using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts keep static state and the console is shared.
public class ScriptTests
{
	static string Output(Action run)
	{
		var writer = new StringWriter();
		Console.SetOut(writer);
		run();
		return writer.ToString().Replace(Environment.NewLine, "\n");
	}

	[Fact]
	public void LapsCountOnlyAfterHalfWayAndShowOnTheHud()
	{
		var hud = new LapsCheck();
		var finish = new LapsCheckPoint1();
		var halfWay = new LapsCheckPoint2();
		Time.time = 0;
		hud.Start();
		var crossings = new Dictionary<int, Action<Collider>>
		{
			[1] = halfWay.OnTriggerEnter, // before the finish line: does nothing
			[2] = finish.OnTriggerEnter,  // the start: lap 1
			[3] = finish.OnTriggerEnter,  // again before half-way: no lap
			[5] = halfWay.OnTriggerEnter,
			[10] = finish.OnTriggerEnter, // lap 2, the last frame's lap time: 7
			[12] = halfWay.OnTriggerEnter,
			[20] = finish.OnTriggerEnter, // lap 3, slower: 9, best stays 7
		};
		string shown = "";
		for (int frame = 1; frame <= 21; frame++)
		{
			Time.time = frame;
			if (crossings.TryGetValue(frame, out var cross)) cross(new Collider());
			shown = Output(hud.OnGUI);
		}
		Assert.Equal("lap number: 3\ntotal time: 19\nbest time: 7\nthis lap: 1\nlast lap: 9\n", shown);
	}

	[Fact]
	public void SpinningTurnsBySpeedTimesFrameTime()
	{
		var spinning = new Spinning { speedRot = new Vector3(0, 90, 10) };
		Time.deltaTime = 0.5f;
		spinning.Update();
		Time.deltaTime = 0.25f;
		spinning.Update();
		Assert.Equal(new Vector3(0, 67.5f, 7.5f), spinning.transform.eulerAngles);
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
