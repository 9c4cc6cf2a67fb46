// The console host: it does the engine's part for the scripts in src/. It builds the scene named on
// the command line (default "boot"), runs frames and takes typed commands, one a line on standard
// input, until the input ends. README.md lists the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Main owns the only loop: scripts run only when a command runs frames, either "frames" itself or
/// "stay" and "enter", which run one frame per step, while "click", "axis" and "skipad" only change
/// state the next frame reads.
/// </summary>
static class Program
{
	/// <summary>
	/// Lookups are keyed by the type's full name and the method name, and a null result is stored
	/// too, so a script with no Start or Update is searched for once and not every frame.
	/// </summary>
	static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
	/// <summary>
	/// One collider is passed to every trigger message; it belongs to no object and is not in
	/// GameObject.all.
	/// </summary>
	static readonly Collider other = new Collider();

	static void Main(string[] args)
	{
		Scenes.Register();
		// Scenes must be registered before this lookup; a name Register did not add throws
		// KeyNotFoundException and ends the run.
		Application.scenes[args.Length > 0 ? args[0] : "boot"]();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// RemoveEmptyEntries drops runs of spaces, so a blank line yields no words and is
			// skipped.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			switch (words[0])
			{
				case "frames":
					for (int i = 0; i < int.Parse(words[1]); i++)
					{
						Frame();
					}
					break;
				case "axis":
					// The invariant culture makes "-1" and "0.5" parse the same in any locale;
					// "axis 1 -1" gives mokouScript an angle of Atan2(1, -1), that is 135 degrees.
					Input.axes["Horizontal"] = float.Parse(words[1], CultureInfo.InvariantCulture);
					Input.axes["Vertical"] = float.Parse(words[2], CultureInfo.InvariantCulture);
					break;
				case "click":
					Click(words[1]);
					break;
				case "stay":
					Trigger(words[1], "OnTriggerStay", int.Parse(words[2]));
					break;
				case "enter":
					Trigger(words[1], "OnTriggerEnter", int.Parse(words[2]));
					break;
				case "look":
					Look();
					break;
				case "skipad":
					Advertisement.skip = true;
					break;
				default:
					Console.WriteLine("unknown " + words[0]);
					break;
			}
		}
	}

	// Start for each active script not yet started, then Update for each active started script,
	// in the order the objects were made.
	static void Frame()
	{
		// Both lists are copied so scripts may add objects or components mid-frame; the new ones
		// are not started until the next frame's first pass.
		foreach (GameObject go in GameObject.all.ToArray())
		{
			foreach (Component component in go.components.ToArray())
			{
				if (component is MonoBehaviour script && !script.started && go.activeInHierarchy)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
		}
		// Every Start of this frame runs before any Update, so an Update may read what another
		// script's Start set.
		foreach (GameObject go in GameObject.all.ToArray())
		{
			foreach (Component component in go.components.ToArray())
			{
				if (component is MonoBehaviour script && script.started && go.activeInHierarchy)
				{
					Call(script, "Update");
				}
			}
		}
	}

	static void Call(Component script, string name, params object[] args)
	{
		string key = script.GetType().FullName + "." + name;
		MethodInfo method;
		if (!methods.TryGetValue(key, out method))
		{
			// Only instance methods are found, public or not; a static method of that name is not
			// found and the call does nothing.
			method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			methods[key] = method;
		}
		if (method != null)
		{
			method.Invoke(script, args);
		}
	}

	static GameObject Find(string name)
	{
		return GameObject.all.Find(go => go.name == name);
	}

	// On screen: active, and neither it nor a parent scaled to zero.
	static bool Shown(GameObject go)
	{
		if (go == null || !go.activeInHierarchy)
		{
			return false;
		}
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			// Only a scale of zero on all three axes hides an object; hukkatuScript hides its
			// object this way.
			if (t.localScale.x == 0 && t.localScale.y == 0 && t.localScale.z == 0)
			{
				return false;
			}
		}
		return true;
	}

	static void Click(string name)
	{
		GameObject go = Find(name);
		Button button = go == null ? null : go.GetComponent<Button>();
		if (button == null || !Shown(go) || !button.interactable)
		{
			Console.WriteLine("ignored " + name);
			return;
		}
		// The bound method runs now, between frames, and scripts see its effect in their next
		// Update.
		button.onClick();
	}

	// Each physics step with the collider inside the trigger is followed by a frame.
	static void Trigger(string name, string message, int steps)
	{
		GameObject go = Find(name);
		if (!Shown(go))
		{
			Console.WriteLine("ignored " + name);
			return;
		}
		// The loop stops early once a frame leaves the object hidden or inactive, so steps is an
		// upper bound: "enter MMDPapa 20" calls OnTriggerEnter at most 20 times, with a frame
		// after each.
		for (int i = 0; i < steps && Shown(go); i++)
		{
			foreach (Component component in go.components.ToArray())
			{
				if (component is MonoBehaviour script)
				{
					// Only scripts on this object get the message, not those on its children.
					Call(script, message, other);
				}
			}
			Frame();
		}
	}

	static string Format(float value)
	{
		// Two decimals in the invariant culture, so 5.5192 prints "5.52".
		return value.ToString("0.00", CultureInfo.InvariantCulture);
	}

	static string Format(Vector3 v)
	{
		return "(" + Format(v.x) + ", " + Format(v.y) + ", " + Format(v.z) + ")";
	}

	/// <summary>
	/// Prints one snapshot in a fixed order: player, camera, models, emitters, ui, audible. Tests
	/// split the output at "player ", and that line appears only while MMDPapa exists.
	/// </summary>
	static void Look()
	{
		GameObject papa = Find("MMDPapa");
		if (papa != null)
		{
			Console.WriteLine("player " + Format(papa.transform.position.x) + " " + Format(papa.transform.position.z));
		}
		GameObject camera = Find("camera");
		if (camera != null)
		{
			Vector3 p = camera.transform.position;
			Console.WriteLine("camera " + Format(p.x) + " " + Format(p.y) + " " + Format(p.z));
		}
		foreach (string parent in new[] { "MMDPapa", "questPapa" })
		{
			GameObject go = Find(parent);
			if (go == null)
			{
				continue;
			}
			foreach (Transform child in go.transform.children)
			{
				if (child.gameObject.activeInHierarchy)
				{
					Console.WriteLine("model " + child.gameObject.name);
				}
			}
		}
		foreach (GameObject go in GameObject.all)
		{
			ParticleEmitter emitter = go.GetComponent<ParticleEmitter>();
			if (emitter != null && go.activeInHierarchy && emitter.maxSize > 0)
			{
				Console.WriteLine("emitter " + go.name + " " + Format(emitter.maxSize) + " " + Format(emitter.worldVelocity));
			}
		}
		foreach (GameObject go in GameObject.all)
		{
			// Only objects made with a RectTransform, as Scenes.Ui makes them, and only while they
			// are shown.
			if (!(go.transform is RectTransform) || !Shown(go))
			{
				continue;
			}
			string line = "ui " + go.name;
			Text text = go.GetComponent<Text>();
			Image image = go.GetComponent<Image>();
			Button button = go.GetComponent<Button>();
			if (text != null && text.text != "")
			{
				line += ": " + text.text.Replace("\n", " / ");
			}
			if (image != null)
			{
				line += ": " + Format(image.fillAmount);
			}
			if (button != null && !button.interactable)
			{
				line += " (disabled)";
			}
			if (go.transform.eulerAngles.z != 0)
			{
				// Rotate keeps angles within 0..360, so three hpkurukuru turns print "turned
				// 9.00".
				line += " turned " + Format(go.transform.eulerAngles.z);
			}
			Console.WriteLine(line);
		}
		foreach (GameObject go in GameObject.all)
		{
			AudioSource audio = go.GetComponent<AudioSource>();
			if (audio != null && go.activeInHierarchy && !audio.mute)
			{
				Console.WriteLine("audible " + go.name);
			}
		}
	}
}
