/*
 * Each test feeds a command script to Game.Play, which resets the scripts' static fields and runs
 * the example from scene 0, then checks the printed log: Sees asserts that lines appear, Count
 * counts them, and At gives the time of the first match after a given time, or -1. Menu waits past
 * the splash, and Level then also loads scene 2, so most inputs start in the menu or the level.
 * Log times are the frame count times 0.02, even when the time scale is 0, so a tolerance of 0.03
 * allows about one frame of slack.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

// One test for each job of the scripts, played through the example's scenes and commands.
public class JobTests
{
	[Fact]
	public void SplashOpensTheMenuAfterNineSeconds()
	{
		var output = Play("wait 9.1");
		// The menu scene must load no earlier than 9 s and within the 9.1 s wait, and the fade
		// must start with it or after it.
		Assert.InRange(output.At("scene scene/MAIN_MENU loaded"), 9, 9.1);
		Assert.True(output.At("fade_out_in plays fade_in") >= 9);
	}

	[Fact]
	public void ClickToContinueShowsTheMenuAndCanBeClickedAgain()
	{
		// The second click comes after the 1.1 s wait and checks that the button still responds.
		var output = Play(Menu + "click clic_to_continue clicOnClicToContinue\nwait 1.1\nclick clic_to_continue clicOnClicToContinue");
		output.Sees("uiSound sound", "disable_title_bg plays disable_title_bg", "disable_texte_clic plays disable_texte_clic",
			"disable_clic_to_continue plays disable_clic_to_continue", "fade_out_in plays fade_out_in", "enable_play plays enable_play",
			"enable_main_menu plays enable_play", "enable_play_text plays enable_play_text", "enable_main_menu_text plays enable_play_text",
			"enable_credit plays enable_credit", "enable_game_title plays enable_game_title");
		// Once for each of the two clicks.
		Assert.Equal(2, output.Count("disable_title plays disable_title"));
	}

	[Fact]
	public void PlayShowsTheModesAndHidesTheRest()
	{
		// The enable_* objects also play disable_* clips, so each "X plays Y" names the animated
		// object first and the clip second.
		Play(Menu + "click play clicOnPlay").Sees("enable_all_button_mode plays enable_all_button_mode",
			"enable_all_button_mode_texte plays enable_all_button_mode_texte", "enable_mode_title plays enable_mode_title",
			"enable_cadre_explication plays enable_cadre_explication", "enable_play plays disable_play",
			"enable_play_text plays disable_play_text", "enable_credit plays disable_credit", "enable_game_title plays disable_game_title");
	}

	[Fact]
	public void HowToPlayShowsItsFrame()
	{
		Play(Menu + "click enable_HTP enableHTP").Sees("enable_HTP_2 plays enable_HTP", "enable_cadre_explication plays enable_cadre_explication");
	}

	[Fact]
	public void CreditsShowTheCredits()
	{
		Play(Menu + "click enable_credit_2_1 enableCREDIT").Sees("enable_credit_2_2 plays enable_credit_2");
	}

	[Fact]
	public void ChoosingALevelLoadsIt()
	{
		// Load records the values in the built scene without printing them, so these lines appear
		// only if the scripts set them during the first frames of the level.
		Play(Level + "wait 0.1").Sees("scene 2 loaded", "jeu_1_light_1 material red", "minute_script text 03", "shoot_compt_script text 0");
	}

	[Fact]
	public void QuitEndsTheRun()
	{
		var output = Play(Menu + "click load_level quitGame\nclick play clicOnPlay");
		// The log must end on the quit line, so the click after quitGame prints nothing.
		Assert.EndsWith(" quit\n", output);
	}

	[Fact]
	public void CountDownGoesToGo()
	{
		var output = Play(Level + "wait 3");
		Assert.True(output.At("count_down text 3") < output.At("count_down text 2"));
		Assert.True(output.At("count_down text 2") < output.At("count_down text 1"));
		Assert.True(output.At("count_down text 1") < output.At("count_down text GO!"));
	}

	[Fact]
	public void TheClockRunsOutAfterFourMinutes()
	{
		// The level runs well past its clock, so the whole end sequence is logged: minutes down to
		// 00, the seconds reset, the hidden timer board and the crystal collider, and the cursor
		// coming back.
		var output = Play(Level + "wait 243");
		output.Sees("minute_script text 03", "minute_script text 02", "minute_script text 01", "minute_script text 00", "count_down_2 text 30",
			"seconde_zero plays show_zero_zero", "count_down_2 plays hide_second", "timer_board plays timer_board",
			"timer_board plays hide_timer_board", "collision_cristal plays hide_box_collider", "cursor visible");
		Assert.InRange(output.At("time_over plays time_over"), 246, 248);
		// The xUnit overload with a tolerance: time_over_2 must follow time_over by 3 s, give or
		// take 0.03 s.
		Assert.Equal(3, output.At("time_over plays time_over_2") - output.At("time_over plays time_over"), 0.03);
		Assert.Equal(2, output.Count("apparition_score plays score_tableau"));
		// Each end clip plays once, although the level keeps running after the time is up.
		Assert.Equal(1, output.Count("time_over plays time_over"));
		Assert.Equal(1, output.Count("timer_board plays timer_board"));
	}

	[Fact]
	public void PauseStopsTheGameUntilResumed()
	{
		var output = Play(Level + "wait 0.5\nkey Escape\nwait 2\nkey P\nwait 1\nclick pause_fin activePause\nclick pause_controller resumeGame\n"
			+ "click pause_fin activePause\nclick pause_controller changeToScene 1");
		// Begin starts the shown scale at 1, so "time scale 1" first prints when the game resumes,
		// and the first "time scale 0" marks the Escape.
		double paused = output.At("time scale 0"), resumed = output.At("time scale 1");
		Assert.Equal(paused, output.At("uiSound sound"));
		Assert.Equal(paused, output.At("global_pause plays global_pause_activate"));
		Assert.Equal(paused, output.At("cursor visible"));
		// The log clock keeps counting frames while the scale is 0, so a resume that comes only
		// after the 2 s wait lands more than 2 s later.
		Assert.True(resumed > paused + 2);
		Assert.Equal(resumed, output.At("cursor hidden", paused));
		Assert.Equal(resumed, output.At("global_pause plays global_pause_disable", paused));
		// The seconds counter must still need more than 0.4 s after the resume to reach 58, so it
		// did not run during the pause.
		Assert.True(output.At("count_down_2 text 58") > resumed + 0.4);
		// Expected across the Escape and the two activePause clicks.
		Assert.Equal(3, output.Count("global_pause plays global_pause_activate"));
		Assert.Equal(4, output.Count("uiSound sound"));
		output.Sees("scene 1 loaded");
		// Loading scene 1 from the pause screen must leave the static flag at 0.
		Assert.Equal(0, PauseGame.active_pause);
	}

	[Fact]
	public void FireShootsAndCounts()
	{
		Play(Level + "wait 1\nbutton Fire1").Sees("gun_animation plays gun", "shoot_collider_1(Clone) created at (3, 0, 0)",
			"shoot_collider_1(Clone) pushed (0, 2500, 0)", "shoot_visual_1(Clone) created at (4, 0, 0)",
			"shoot_visual_1(Clone) pushed (0, 2500, 0)", "gunSound sound", "shoot_compt_script text 1");
	}

	[Fact]
	public void ShotsGoOnImpact()
	{
		// The hits follow the shot at once, with no wait.
		var output = Play(Level + "button Fire1\nhit shoot_collider_1(Clone) monstre_light_1\nhit shoot_visual_1(Clone) monstre_light_1\nwait 1");
		double shot = output.At("gunSound sound");
		// 0.04 s is two frames at 0.02 s each after the gun sound.
		Assert.Equal(shot + 0.04, output.At("shoot_collider_1(Clone) destroyed"), 0.001);
		Assert.Equal(shot + 0.04, output.At("shoot_visual_1(Clone) destroyed"), 0.001);
	}

	[Fact]
	public void CrystalsAreCollected()
	{
		var output = Play(Level + "wait 2\nhit collision_cristal collision_player\nwait 0.1\nhit cristal(Clone) collision_player");
		// The expected spot is read from the scene after the run rather than typed in, and each of
		// the seven shard types must appear there twice, once for each crystal taken.
		var shards = Find<crista_spown_player>("crista_spown_player").spowner_cristal_player.position;
		output.Sees("collision_cristal destroyed", "cristal_compt_script text 1", "cristal_compt_script text 2", "cristal(Clone) destroyed");
		for (int i = 1; i <= 7; i++)
			Assert.Equal(2, output.Count("c_a_" + i + "(Clone) created at " + shards));
		Assert.Equal(2, output.Count("cristalSound sound"));
		// Names of "spowner_" plus one character (nine in all) select the numbered spawners; the
		// point comes from the field "spowner" of each one's second component, read by reflection,
		// and exactly two crystals must appear at these points.
		var spawners = Engine.scene.FindAll(g => g.name.StartsWith("spowner_") && g.name.Length == 9)
			.ConvertAll(g => "cristal(Clone) created at " + ((Transform)g.components[1].GetType().GetField("spowner").GetValue(g.components[1])).position);
		Assert.Equal(2, spawners.Sum(output.Count));
	}

	[Fact]
	public void ScoreIsTenACrystalLessTheShots()
	{
		// Two crystals give 20 and the two shots take 2, leaving 18.
		Play(Level + "button Fire1\nwait 1\nbutton Fire1\nhit collision_cristal collision_player\nwait 0.1\nhit cristal(Clone) collision_player")
			.Sees("total_score text 18");
	}

	[Fact]
	public void ShotMonstersFallAndComeBack()
	{
		var input = Level;
		for (int i = 1; i <= 4; i++)
			input += "button Fire1\nhit monstre_" + i + " shoot_collider_1(Clone)\nwait 1\n";
		// The final 9 s wait lets the last monster reach its 8.5 s mark.
		var output = Play(input + "wait 9");
		for (int i = 1; i <= 4; i++)
		{
			double fell = output.At("monstre_" + i + " plays tombe");
			// Each fallen monster's light goes green about one frame later, then turns red again
			// and the respawn clip starts 7 s after the fall; the walk clip returns at 8.5 s.
			Assert.Equal(fell + 0.02, output.At("monstre_light_" + i + " material green"), 0.03);
			Assert.Equal(fell + 7, output.At("monstre_" + i + " plays monstre_spown_" + i), 0.03);
			Assert.Equal(fell + 7, output.At("monstre_light_" + i + " material red", fell), 0.03);
			Assert.Equal(fell + 8.5, output.At("monstre_" + i + " plays monstre_" + i), 0.03);
		}
	}

	[Theory]
	[InlineData("monstre_2")]
	[InlineData("hard_core_collision")]
	public void TouchingAMonsterOrAnObstacleEndsTheTime(string obstacle)
	{
		Play(Level + "wait 1\nhit " + obstacle + " collision_player\nwait 4")
			.Sees("seconde_zero plays show_zero_zero", "time_over plays time_over_2", "apparition_score plays score_tableau");
	}

	[Fact]
	public void TeleporterMovesThePlayer()
	{
		var output = Play(Level + "wait 1\nhit teleporter_1 collision_player\nwait 0.1");
		output.Sees("portalSound sound", "collision_player moved to " + Find<teleport_player>("collision_player").target.position);
	}

	[Fact]
	public void ButtonsLightUpAndPlayTheirPuzzles()
	{
		var input = Level + "wait 1\n";
		foreach (var button in new[] { "1_button_2", "2_button_1", "3_button_2", "4_button_1", "4_button_2", "6_button_1", "7_button_1",
			"8_button_1", "9_button_1", "10_button_1" })
			input += "hit jeu_" + button + " collision_player\n";
		var output = Play(input + "wait 4");
		output.Sees("jeu_1_plat_1 plays jeu_1_plat_1", "jeu_1_plat_2 plays jeu_1_plat_2", "jeu_1_light_2 material green",
			"jeu_2_plat_1 plays jeu_2_plat_1", "jeu_2_light_1 material green",
			"jeu_3_light_1 material green", "jeu_3_light_2 material green", "jeu_3_porte_1 plays jeu_3_porte_1",
			"jeu_3_porte_2 plays jeu_3_porte_2", "jeu_3_porte_3 plays jeu_3_porte_3",
			"jeu_4_plat_1 plays jeu_4_all_2", "jeu_4_plat_1 plays jeu_4_all_1", "jeu_4_light_1 material green", "jeu_4_light_2 material green",
			"jeu_6_plat_1 plays jeu_6_plat_1", "jeu_6_plat_2 plays jeu_6_plat_2", "jeu_6_light_1 material green",
			"jeu_6_plat_1 plays jeu_6_plat_1.1", "jeu_6_plat_2 plays jeu_6_plat_2.1",
			"jeu_7_button_anim_1 plays jeu_7_button_1", "jeu_7_plat_1 plays jeu_7_plat_1", "jeu_7_plat_2 plays jeu_7_plat_2",
			"jeu_7_plat_1 plays jeu_7_plat_1.1", "jeu_7_plat_2 plays jeu_7_plat_2.1", "jeu_7_light_1_2 material green",
			"jeu_8_plat_1 plays jeu_8_plat_1", "jeu_8_plat_2 plays jeu_8_plat_2", "jeu_8_light_1 material green",
			"jeu_9_plat_1 plays jeu_9_plat_1", "jeu_9_plat_1 plays jeu_9_plat_1.2", "jeu_9_light_1 material green",
			"jeu_10_plat_1 plays jeu_10_all_1", "jeu_10_light_1_2 material green");
		// Puzzle 6's platform plays its second clip 3.2 s after the first, within 0.03 s.
		Assert.Equal(output.At("jeu_6_plat_1 plays jeu_6_plat_1") + 3.2, output.At("jeu_6_plat_1 plays jeu_6_plat_1.1"), 0.03);
	}

	[Fact]
	public void MouseTurnsThePlayerAndStopsAtSixtyDegrees()
	{
		// The expected angles imply 15 degrees per mouse unit: (2, 1) turns 30 to the side and 15
		// up (shown as 345), 10 more would reach -165 but stops at -60 (300), and -20 would reach
		// 240 but stops at 60.
		var output = Play(Level + "mouse 2 1\nmouse 0 10\nmouse 0 -20");
		output.Sees("collision_player turned to (345, 30, 0)", "collision_player turned to (300, 30, 0)", "collision_player turned to (60, 30, 0)");
		Assert.True(Find<Rigidbody>("collision_player").freezeRotation);
	}

	[Fact]
	public void TrampolinePushesThePlayerUp()
	{
		Play(Level + "wait 1\nbutton Fire1").Sees("collision_player pushed (0, 2500, 0)");
	}
}
