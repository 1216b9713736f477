// Does the engine's part: loads the scene named first, enables the scripts and presses the
// buttons named after it, printing the scene, level and time scale after each.
using System;
using System.Reflection;
using UnityEngine;

Application.LoadLevel(args[0]);
object[] scripts = { new NavigationScript(), new PauseScript() };
Call("OnEnable");
foreach (string button in args[1..]) {
	Call(button);
	Console.WriteLine(button + ": " + Application.loadedLevelName + ", level " + PlayerPrefs.GetInt("CurrentLevel") + ", timeScale " + Time.timeScale);
}
Call("OnDisable");

void Call (string name) {
	foreach (object script in scripts) {
		script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
	}
}
