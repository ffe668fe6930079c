// Example host: it does the engine's part for one scene of the four scripts, fed from standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The printout reads quitdialog, so it must exist before the loop.
/// </summary>
class Program {
	static MonoBehaviour [] scene;

	static void Main () {
		mainmenu menu = new mainmenu ();
		menu.quitdialog = new GameObject ();
		scene = new MonoBehaviour [] { new ZaldadexAdsScript (), menu, new MainHideBanner (), new HighScore () };
		Call ("Awake");
		Call ("Start");
		string line;
		while (Application.isPlaying && (line = Console.ReadLine ()) != null) {
			string [] words = line.Split (' ');
			// A failed parse leaves keyDown at None, so a key counts as down only for the Update
			// of its own line.
			if (!Enum.TryParse (words [0], out Input.keyDown))
				Call (words [0], words.Skip (1).ToArray ());
			Call ("Update");
			Console.WriteLine ("volume " + AudioListener.volume + ", quit dialog " + (menu.quitdialog.activeSelf ? "open" : "closed"));
		}
	}

	// As Unity does: by name, private or not.
	static void Call (string name, params string [] words) {
		foreach (MonoBehaviour script in scene) {
			MethodInfo method = script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (script, method.GetParameters ().Select ((parameter, i) => Convert.ChangeType (words [i], parameter.ParameterType)).ToArray ());
		}
	}
}
