// The start: plays the engine's part for src/.
using System;
using UnityEngine;

Transform swaying = Sway(0.3f);
Console.WriteLine($"tilt {swaying.localRotation.eulerAngles.z}, position {swaying.localPosition}");

// GetChild(0) is the first child under Field, which the tests expect to be the Field-Pile subzone
// holding the elements.
Transform pile = Fill(4).stayZone.GetChild(0);
for (int i = 0; i < pile.childCount; i++) {
	Transform element = pile.GetChild(i);
	Console.WriteLine($"{pile.name}/{element.name} {element.localPosition} {element.localRotation} scale {element.localScale}");
}

partial class Program {
	// Start, then a frame at the given time.
	public static Transform Sway(float time) {
		OscillationMovement movement = new GameObject().AddComponent<OscillationMovement>();
		movement.SendMessage("Start");
		// Time.time is a shared static set only after Start, so Start sees whatever time an
		// earlier call left, and only Update sees the given time.
		Time.time = time;
		movement.SendMessage("Update");
		return movement.transform;
	}

	// Each zone's floor lies at its min x.
	public static RandGeneratorInZones Fill(int numberObjects) {
		RandGeneratorInZones generator = new GameObject().AddComponent<RandGeneratorInZones>();
		foreach (float x in new[] { 0f, 10f })
			new GameObject { transform = { parent = generator.transform } }.AddComponent<BoxCollider>().bounds = new(new(x, x, 0), new(x + 4, x + 1, 4));
		generator.numberObjects = numberObjects;
		generator.prefabsToRand = [new() { name = "Rock" }, new() { name = "Bush", transform = { localScale = new(1, 2, 3) } }];
		generator.stayZone = new GameObject { name = "Field" }.transform;
		generator.nameSubzone = "Pile";
		generator.minScale = new(1, 1, 1);
		generator.maxScale = new(2, 3, 4);
		generator.offset = 90;
		generator.angleCone = 60;
		generator.InstantiateElements();
		return generator;
	}
}
