/*
 * Runs the Program helpers and checks what they build: a sway frame's z tilt and x shift stay in
 * step, and filled elements alternate prefabs, lie on their zone's floor and grow in a 1:2:3
 * ratio.
 */
using UnityEngine;
using Xunit;

public class ProgramTests {
	[Fact]
	public void AFrameTiltsAndShiftsInStep() {
		Transform swaying = Program.Sway(0.3f);
		float tilt = swaying.localRotation.eulerAngles.z;
		Assert.InRange(tilt, 1, 8);
		Assert.Equal(tilt / 10, swaying.localPosition.x, 5);
	}

	[Fact]
	public void ElementsLieOnTheZoneFloorsInTurn() {
		RandGeneratorInZones generator = Program.Fill(6);
		Transform pile = generator.stayZone.GetChild(0);
		Assert.Equal("Field-Pile", pile.name);
		Assert.Equal(6, pile.childCount);
		for (int i = 0; i < 6; i++) {
			Transform element = pile.GetChild(i), prefab = generator.prefabsToRand[i % 2].transform;
			Vector3 at = element.localPosition, scale = element.localScale, own = prefab.localScale;
			Assert.Equal(prefab.name + "(Clone)", element.name);
			Assert.Equal(at.x < 10 ? 0 : 10, at.y);
			Assert.InRange(element.localRotation.eulerAngles.y, 60, 120);
			// r is the growth over the prefab's own x scale; y and z must grow two and three times
			// that.
			float r = scale.x / own.x - 1;
			Assert.Equal(2 * r, scale.y / own.y - 1, 4);
			Assert.Equal(3 * r, scale.z / own.z - 1, 4);
		}
	}
}
