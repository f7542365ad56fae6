// Plays Unity's part for the game's scripts: loads the scene that GameScene builds, then reads one
// command per line from standard input, runs one frame after each and prints what changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Game time that one frame advances. Every command except wait is followed by one frame this long,
// and wait splits its span into frames no longer than this.
const double frame = 0.02;
// Numbers are parsed in the invariant culture, so "0.5" reads the same whatever the machine's
// locale is.
CultureInfo invariant = CultureInfo.InvariantCulture;
GameScene scene = new GameScene();
// Show compares against this snapshot to print what spawned and what is gone. It is taken before
// the first Show, so the freshly loaded scene is not reported as spawned.
List<GameObject> before = Engine.objects.ToList();
// Empty at first, so the first Show prints every entry.
Dictionary<string, string> shown = new Dictionary<string, string>();
Show();
for (string line; (line = Console.ReadLine()) != null;)
{
	// Repeated spaces between words are dropped. A blank line gives no words and is skipped
	// without running a frame.
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	before = Engine.objects.ToList();
	try
	{
		string error = Run(words);
		if (error != null) Console.WriteLine(error);
		else Show();
	}
	catch (FormatException)
	{
		// A word that does not parse as a number stops the command before it changes anything. No
		// frame runs and Show is skipped.
		Console.WriteLine("not a number: " + line);
	}
}

string Run(string[] words)
{
	// Null when the second word names no scene object, which sends every case guarded on target to
	// the default error.
	GameObject target = words.Length > 1 ? scene.Find(words[1]) : null;
	switch (words[0])
	{
		case "hit" when words.Length == 2:
			// The new object is added to the snapshot so it is not reported as spawned. If the
			// collision destroys it, Show reports it as gone.
			before.Add(scene.Hit(words[1]));
			break;
		case "click" when target != null && words.Length == 2:
			scene.Click(target);
			break;
		case "start" when target != null && words.Length == 3:
			MonoBehaviour script = target.GetComponent<MonoBehaviour>();
			var method = script?.GetType().GetMethod(words[2]);
			// This also covers a missing script: with script null, method is null, its ReturnType
			// is null, and the error is returned.
			if (method?.ReturnType != typeof(IEnumerator)) return "no coroutine " + words[2] + " on " + words[1];
			script.StartCoroutine((IEnumerator)method.Invoke(script, null));
			break;
		case "wait" when words.Length == 2:
			// For example, "wait 0.05" runs frames of 0.02, 0.02 and 0.01, so time stops at the
			// end. It returns before the extra frame at the bottom, and a zero or negative span
			// runs no frame.
			for (double end = Engine.time + double.Parse(words[1], invariant); Engine.time < end;) Engine.Frame(Math.Min(frame, end - Engine.time));
			return null;
		case "set" when target != null && words.Length == 4:
			// The third word must be Component.field, for example "goplay.pider". The component is
			// found by its type name.
			string[] path = words[2].Split('.');
			Component component = target.GetComponent(path[0]);
			var field = path.Length == 2 ? component?.GetType().GetField(path[1]) : null;
			if (field == null) return "no field " + words[2] + " on " + words[1];
			field.SetValue(component, Convert.ChangeType(words[3], field.FieldType, invariant));
			break;
		case "move" when target != null && words.Length == 5:
			target.transform.position = new Vector3(float.Parse(words[2], invariant), float.Parse(words[3], invariant), float.Parse(words[4], invariant));
			break;
		default:
			return "unknown command or name: " + string.Join(" ", words);
	}
	// Scripts' Update and any due coroutines react to the command before Show reads the scene.
	Engine.Frame(frame);
	return null;
}

// Prints what a player would see change since the last command; sounds, opened pages, loaded
// scenes and log lines are printed by the stand-in as they happen.
void Show()
{
	Dictionary<string, string> now = new Dictionary<string, string>
	{
		["hits"] = scene.contacto.gh.text,
		["time"] = scene.contacto.th.text,
		["emitting"] = Names(scene.Emitting()),
		["sound button"] = scene.sound.sprite.name,
		["toggle"] = scene.toggle.sprite.name,
		["dslw"] = scene.Find("dslw").activeSelf ? "shown" : "hidden",
		["level text"] = scene.levelText.text,
		["levnum"] = scene.bio.levnum.ToString(),
		["panels"] = Names(scene.ShownPanels()),
		["lift force"] = scene.rigidbody.force.y.ToString(invariant),
	};
	// Only entries that are new or whose value differs from the last print are written.
	foreach (var pair in now) if (!shown.TryGetValue(pair.Key, out string old) || old != pair.Value) Console.WriteLine(pair.Key + ": " + pair.Value);
	// Both differences compare objects by reference against the snapshot taken before the command.
	List<GameObject> spawned = Engine.objects.Except(before).ToList(), gone = before.Except(Engine.objects).ToList();
	if (spawned.Count > 0) Console.WriteLine("spawned: " + Names(spawned));
	if (gone.Count > 0) Console.WriteLine("gone: " + Names(gone));
	shown = now;
}

string Names(IEnumerable<GameObject> objects)
{
	// An empty set prints "none" rather than an empty line.
	return objects.Any() ? string.Join(", ", objects.Select(o => o.name)) : "none";
}
