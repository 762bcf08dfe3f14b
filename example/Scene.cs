/*
 * Runs the game's scripts without the engine. Each input line is one frame: its words set touches
 * and keys or send messages, then Update runs, then OnGUI runs once for Layout and once for
 * Repaint. The frame returns a summary of the two texts, both heights, the sound count and the
 * high score. Build makes fresh objects and scripts, then sends Awake and then Start. A level load
 * asked for during a frame is applied only after the summary is made, by rebuilding and sending
 * OnLevelWasLoaded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// The Unity engine's part: builds the scene, reads one line of input a frame
// and sends the scripts their messages by name.
public class Scene
{
	bool soundoff;
	public Transform character, bottle;
	public GUIText text, bot;
	public AudioSource source;
	/// <summary>
	/// Messages reach the scripts in this order, so the score script always gets each one before
	/// the hop script.
	/// </summary>
	MonoBehaviour[] scripts;
	public float frameTime = 0.02f;

	public Scene(bool soundoff)
	{
		this.soundoff = soundoff;
		Build();
	}

	void Build()
	{
		character = new Transform { rigidbody2D = new Rigidbody2D() };
		bottle = new Transform();
		text = new GUIText();
		bot = new GUIText();
		source = new AudioSource();
		// With sound off, the hop script gets no audio source or clip.
		MonoBehaviour hop = soundoff
			? new touchsoundoff { character = character, transform = character }
			: new touch { character = character, transform = character, audio = source, tap = new AudioClip() };
		scripts = new MonoBehaviour[] { new scoresoundoff { bottle = bottle, text = text, bot = bot, transform = character }, hop };
		Send("Awake");
		Send("Start");
	}

	/// <summary>
	/// Finds the method by exact name, public or not, on each script, and skips scripts that lack
	/// it. The args must fit the method's parameters, or Invoke throws.
	/// </summary>
	void Send(string message, params object[] args)
	{
		foreach (MonoBehaviour script in scripts)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(script, args);
		}
	}

	public string Frame(string line)
	{
		Time.deltaTime = frameTime;
		List<Touch> touches = new List<Touch>();
		// A key lasts only for the line that names it, and touches are rebuilt below.
		Input.keysDown.Clear();
		// Hits, reload and gameover are sent at once, in word order, before Update sees this
		// frame's input. Unknown words are ignored.
		foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
		{
			if (word == "touch")
				touches.Add(new Touch { phase = TouchPhase.Began });
			else if (word == "hold")
				touches.Add(new Touch { phase = TouchPhase.Stationary });
			else if (word.StartsWith("key:"))
				Input.keysDown.Add(word.Substring(4));
			else if (word.StartsWith("hit:"))
				Send("OnTriggerEnter2D", new Collider2D { tag = word.Substring(4) });
			else if (word == "reload")
				Send("ReloadLevel");
			else if (word == "gameover")
				Send("gameover");
		}
		Input.touches = touches.ToArray();
		Send("Update");
		foreach (EventType type in new[] { EventType.Layout, EventType.Repaint })
		{
			Event.current = new Event { type = type };
			Send("OnGUI");
		}
		string shown = string.Format(CultureInfo.InvariantCulture, "{0} | {1} | character {2:0.00} | bottle {3:0.00} | sounds {4} | high {5}",
			text.text, bot.text, character.position.y, bottle.position.y, source.oneShots, PlayerPrefs.GetFloat("high"));
		if (Application.levelToLoad is int level)
		{
			Application.levelToLoad = null;
			Application.loadedLevel = level;
			Build();
			Send("OnLevelWasLoaded", level);
		}
		return shown;
	}

	static void Main(string[] args)
	{
		Scene scene = new Scene(args.Length > 0 && args[0] == "soundoff");
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(scene.Frame(line));
	}
}
