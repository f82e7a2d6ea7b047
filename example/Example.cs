// Plays the engine's part: builds the scene and sends the detector trigger messages.
using System;
using System.Reflection;
using UnityEngine;

// Builds a player, a SimManager and a target tagged by the first argument. Each later argument
// retags the detector and sends it a trigger enter, or an exit if the argument starts with '-',
// with the target's collider. After each message it prints whether the target is dead or inactive,
// and which player or SimManager fields now hold it.
var sim = new GameObject().AddComponent<SimManager>();
var player = new GameObject().AddComponent<PlayerController>();
player.isSwimming = player.isCarnivore = true;
var thing = new GameObject { tag = args[0] };
var collider = thing.AddComponent<Collider>();
thing.AddComponent<EnemyAggressiveScript>().eatenLevel = 1;
var detector = new GameObject();
var script = detector.AddComponent<PlayerAttackDetectScript>();
// Assigns a non-public instance field of the detector script by name, via reflection.
void Set(string name, object value) =>
	typeof(PlayerAttackDetectScript).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
Set("playerScript", player);
Set("mateScript", new GameObject().AddComponent<MateBehaviorController>());

foreach (var arg in args[1..])
{
	detector.tag = arg.TrimStart('-');
	detector.SendMessage(arg.StartsWith('-') ? "OnTriggerExit" : "OnTriggerEnter", collider);
	var line = arg + ":";
	if (thing.GetComponent<EnemyAggressiveScript>().dead)
		line += " dead";
	if (!thing.activeSelf)
		line += " eaten";
	foreach (object holder in new object[] { player, sim })
		foreach (var field in holder.GetType().GetFields())
			if (field.GetValue(holder) == thing)
				line += " " + field.Name;
	Console.WriteLine(line);
}
