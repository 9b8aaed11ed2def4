/*
 * Checks the rules the jobs depend on: every MonoBehaviour in the scripts' assembly has a .cs file
 * of its name under src, shots obey the cooldown, the pause and the end of time, a spawner redraws
 * when its number repeats, shards made early in the level stay, lights reset, and only the right
 * colliders count. Most inputs run through Game.Play and read the log. One test also calls
 * Engine.Frame directly after setting collision_cristal's static fields, so it relies on Play
 * leaving scene 2 loaded and Engine.output pointing at its StringWriter.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;
using static Game;

// The rules that the jobs rest on.
public class RuleTests
{
	// Unity binds a script to an object only through a file that bears the script's name.
	[Fact]
	public void EachScriptLiesInAFileOfItsName()
	{
		// CallerFilePath gives this source file's path at compile time, so src is found next to
		// the tests folder whatever the working directory.
		var src = Path.Combine(Path.GetDirectoryName(Source()), "..", "src");
		foreach (var type in typeof(MouseLook).Assembly.GetTypes())
			if (type.IsSubclassOf(typeof(MonoBehaviour)))
				Assert.True(Directory.GetFiles(src, type.Name + ".cs", SearchOption.AllDirectories).Length > 0, "no file: " + type.Name);
	}

	static string Source([CallerFilePath] string path = "") => path;

	[Fact]
	public void AShotWaitsForTheCooldownIsNotMadeInPauseAndCountsOnlyBeforeTimeUp()
	{
		var output = Play(Level + "wait 1\nbutton Fire1\nwait 0.5\nbutton Fire1\nwait 0.3\nbutton Fire1\nwait 1\n"
			+ "key Escape\nbutton Fire1\nkey P\nwait 1\nhit hard_core_collision collision_player\nwait 0.1\nbutton Fire1");
		double first = output.At("shoot_collider_1(Clone) created at (3, 0, 0)");
		// The second shot must appear 0.84 s after the first, not at the press 0.5 s after it.
		Assert.Equal(first + 0.84, output.At("shoot_collider_1(Clone) created at (3, 0, 0)", first), 0.001);
		// Three shots are made: the Fire1 press during the pause makes none, and the one after
		// time up still fires and sounds.
		Assert.Equal(3, output.Count("shoot_collider_1(Clone) created at (3, 0, 0)"));
		Assert.Equal(3, output.Count("gunSound sound"));
		// The shot after time up is not counted, so the static counter stays at 2.
		Assert.Equal(2, shoot_collider.shoot_compt);
	}

	[Fact]
	public void ASpawnerWhoseNumberWasTheLastUsedDrawsAgain()
	{
		Play(Level + "wait 1");
		var created = "cristal(Clone) created at " + Find<spowner_5>("spowner_5").spowner.position;
		// With cristalCheck equal to the number drawn, spawner 5 must place nothing in the next
		// frame.
		collision_cristal.randomNumber = 5;
		collision_cristal.cristalCheck = 5;
		Engine.Frame();
		Assert.DoesNotContain(created, Engine.output.ToString());
		// With the last-used number cleared, the same draw places the crystal and resets
		// randomNumber to 0.
		collision_cristal.randomNumber = 5;
		collision_cristal.cristalCheck = 0;
		Engine.Frame();
		Assert.Contains(created, Engine.output.ToString());
		Assert.Equal(0, collision_cristal.randomNumber);
	}

	[Fact]
	public void ShardsMadeInTheLevelsFirstSecondStay()
	{
		var output = Play(Level + "wait 0.5\nhit collision_cristal collision_player\nwait 2\nhit cristal(Clone) collision_player\nwait 16");
		// The first pickup falls before 10 s on the log clock and the second after it, so this
		// finds the second pickup's sound.
		double second = output.At("cristalSound sound", 10);
		Assert.Equal(2, output.Count("c_a_1(Clone) created at (2, 0, 0)"));
		Assert.Equal(1, output.Count("c_a_1(Clone) plays enlever_box_collider"));
		// Only the shards from the second pickup lose their collider, 0.52 s later, and are
		// destroyed after 15.02 s, while those made in the level's first second stay.
		Assert.Equal(second + 0.52, output.At("c_a_1(Clone) plays enlever_box_collider"), 0.001);
		Assert.Equal(1, output.Count("c_a_1(Clone) destroyed"));
		Assert.Equal(second + 15.02, output.At("c_a_1(Clone) destroyed"), 0.001);
	}

	[Fact]
	public void ALightTurnsBackRedAndItsButtonWorksAgain()
	{
		var output = Play(Level + "wait 1\nhit jeu_2_button_1 collision_player\nwait 1.2\nhit jeu_2_button_1 collision_player\nwait 3");
		double green = output.At("jeu_2_light_1 material green");
		// The light turns red 3.1 s after going green, within about one frame, and both presses
		// play the platform.
		Assert.Equal(green + 3.1, output.At("jeu_2_light_1 material red", green), 0.03);
		Assert.Equal(2, output.Count("jeu_2_plat_1 plays jeu_2_plat_1"));
	}

	[Fact]
	public void OnlyThePlayerCollectsEndsTheTimeOrTeleportsAndOnlyTheShotKnocksDown()
	{
		var output = Play(Level + "wait 1\nbutton Fire1\nhit monstre_1 shoot_visual_1(Clone)\nhit collision_cristal monstre_2\n"
			+ "hit monstre_3 monstre_2\nhit hard_core_collision monstre_2\nhit teleporter_1 monstre_2\nwait 1");
		// Each contact here involves neither the player nor a shot collider, so none of these
		// lines may appear; At returns -1 when nothing matches.
		Assert.Equal(-1, output.At("monstre_1 plays tombe"));
		Assert.Equal(-1, output.At("collision_cristal destroyed"));
		Assert.Equal(-1, output.At("seconde_zero plays show_zero_zero"));
		Assert.Equal(-1, output.At("portalSound sound"));
		Assert.DoesNotContain("collision_player moved to", output);
	}
}
