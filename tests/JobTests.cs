// One test per job of ../shared/JOBS.md, through the example's scene and the stand-in's frames,
// then the branches the jobs rest on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, and each GameScene clears Engine's static objects,
/// coroutines and time. Because that state and Console output are shared, parallel runs are
/// disabled.
/// </summary>
public class JobTests
{
	readonly GameScene scene = new GameScene();

	readonly StringWriter output = new StringWriter();

	public JobTests()
	{
		Console.SetOut(output);
	}

	/// <summary>
	/// Smashes a new object with the tag and returns the names of the pieces it spawned.
	/// </summary>
	string Smash(string tag, out GameObject target)
	{
		List<GameObject> before = Engine.objects.ToList();
		target = scene.Hit(tag);
		// The hit object itself is excluded, so only pieces created by the collision are returned.
		// Replace strips the "(Clone)" that Instantiate appends.
		before.Add(target);
		return string.Join(" ", Engine.objects.Except(before).Select(o => o.name.Replace("(Clone)", "")));
	}

	string Printed(string prefix)
	{
		// Gathers the rest of each captured line that starts with the prefix. For example, "sound:
		// caca" with prefix "sound:" gives "caca". The buffer is then cleared, so the next call
		// sees only later prints.
		string printed = string.Join(" ", output.ToString().Split('\n').Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length).Trim()));
		output.GetStringBuilder().Clear();
		return printed;
	}

	string Emitting()
	{
		return string.Join(" ", scene.Emitting().Select(e => e.name));
	}

	[Theory]
	[InlineData("trava", "Mash Mash Mash Mash", "", "caca")]
	[InlineData("cactus", "(Mee[a-d] ?){4}", "zelp", "bika")]
	[InlineData("cactuse", "Mee", "zelp", "caca")]
	[InlineData("woodstlb", "Derevaa Derevaa Derevab", "sparcs", "crsh woodcrsh")]
	[InlineData("wood-stlb", "soroka", "", "crshc")]
	[InlineData("tree", "Sasnar Sasnara Sasnarb Sasnarc drovar drovara drovarb", "zelp", "(crsha )?(crshb )?woodcrsh")]
	[InlineData("skala", "oskolok oskoloka oskolokb oskolokc", "iskra", "kamen dze")]
	[InlineData("sarai", "fragment fragmenta fragmentb fragmentc", "gray", "tgp")]
	[InlineData("palm", "Derevaaz Derevaaz Derevaaz Derevaaz Derevabz", "zelp", "crsh")]
	[InlineData("suho", "Derevaaza Derevaaza Derevaaza Derevaaza Derevabza", "gray", "crsh suhh")]
	[InlineData("biga", "bigax", "iskra", "bika")]
	[InlineData("stklo", "sklo skloa sklob", "iskra", "steklo")]
	[InlineData("sgnb", "sgnba sgnbb", "iskra", "kuri")]
	[InlineData("sgns", "sgnsa sgnsb", "", "kuri")]
	public void SmashLeavesDebrisCountsAHitPlaysAndSparks(string tag, string pieces, string emitter, string sounds)
	{
		// pieces and sounds are regular expressions anchored at both ends, so random variants and
		// optional sounds can still match exactly.
		Assert.Matches("^" + pieces + "$", Smash(tag, out GameObject target));
		Assert.DoesNotContain(target, Engine.objects);
		Assert.Equal("Hits - 1", scene.contacto.gh.text);
		Assert.Matches("^" + sounds + "$", Printed("sound:"));
		// No emitter is on straight after the hit; the emitter shows only after the next frame's
		// Update.
		Assert.Equal("", Emitting());
		Engine.Frame(0.02);
		Assert.Equal(emitter, Emitting());
	}

	[Fact]
	public void UntaggedObjectChangesNothing()
	{
		// An untagged object leaves no pieces, stays in the scene and leaves the count at zero.
		Assert.Equal("", Smash("Untagged", out GameObject target));
		Assert.Contains(target, Engine.objects);
		Assert.Equal("Hits - 0", scene.contacto.gh.text);
	}

	[Fact]
	public void SparksLastFourFramesAndEndOnEveryEmitter()
	{
		Smash("cactus", out _);
		Engine.Frame(0.02);
		// The second smash comes one frame after the first, so its emitter starts while the first
		// is still on.
		Smash("skala", out _);
		for (int frame = 1; frame < 4; frame++)
		{
			Engine.Frame(0.02);
			Assert.Equal("iskra zelp", Emitting());
		}
		// One more frame turns both emitters off together, including iskra, which started a frame
		// later.
		Engine.Frame(0.02);
		Assert.Equal("", Emitting());
	}

	[Fact]
	public void TimerShowsGameTimeSinceLoad()
	{
		// 75.437 seconds is one minute, 15 seconds and 43 hundredths.
		Engine.Frame(75.437);
		Assert.Equal("01:15:43", scene.contacto.th.text);
	}

	[Fact]
	public void PickupsCountInPiz()
	{
		// A pickup shows its count bare in gh, without the "Hits - " text that smashes use.
		Smash("zv", out _);
		Assert.Equal("1", scene.contacto.gh.text);
		Assert.Contains("car Trigger", output.ToString());
		Assert.Equal("impact", Printed("sound:"));
		Smash("rklm", out _);
		Assert.Equal(2, scene.contacto.piz);
		Assert.Equal("2", scene.contacto.gh.text);
		// The second pickup opens a page.
		Assert.Equal("http://www.promo-portal.example/", Printed("open:"));
	}

	[Fact]
	public void CheckpointsCountOnlyInOrder()
	{
		// With nump at 5, the point does not count. With nump at 1 it does, and a repeat then
		// reports a lost checkpoint.
		scene.contacto.nump = 5;
		Smash("point", out GameObject point);
		Assert.Equal("Hits - 0", scene.contacto.gh.text);
		scene.contacto.nump = 1;
		Smash("point", out _);
		Assert.Equal("checkpoint1", scene.contacto.gh.text);
		// A checkpoint is not destroyed when passed.
		Assert.Contains(point, Engine.objects);
		Smash("point", out _);
		Assert.Equal("lost checkpoint", scene.contacto.gh.text);
	}

	[Fact]
	public void SoundButtonSilencesSmashes()
	{
		// The first click swaps the sound button to spt and silences smashes. A second click
		// restores spo and the sounds.
		scene.Click(scene.Find("sound"));
		Assert.Equal("spt", scene.sound.sprite.name);
		Smash("trava", out _);
		Assert.Equal("", Printed("sound:"));
		scene.Click(scene.Find("sound"));
		Assert.Equal("spo", scene.sound.sprite.name);
		Smash("trava", out _);
		Assert.Equal("caca", Printed("sound:"));
	}

	[Fact]
	public void SoundOffSkipsGlassAndSignSparks()
	{
		scene.Click(scene.Find("sound"));
		Smash("stklo", out _);
		Smash("sgnb", out _);
		Engine.Frame(0.02);
		// With sound off, glass and signs still count as hits, but no emitter turns on.
		Assert.Equal("", Emitting());
		Assert.Equal("Hits - 2", scene.contacto.gh.text);
	}

	[Fact]
	public void SecondToggleSwapsItsSprites()
	{
		scene.Click(scene.Find("toggle"));
		Assert.Equal("charge2texz", scene.toggle.sprite.name);
		scene.Click(scene.Find("toggle"));
		Assert.Equal("charge1texz", scene.toggle.sprite.name);
	}

	[Theory]
	[InlineData("Fkumenu", "menu")]
	[InlineData("facuzo", "lvl1")]
	[InlineData("facku", "lvl2")]
	[InlineData("pukuzo", "twn")]
	public void MenuButtonLoadsItsScene(string button, string loaded)
	{
		scene.Click(scene.Find(button));
		Assert.Equal(loaded, Printed("scene:"));
	}

	[Fact]
	public void BubuLoadsAfterThreeSeconds()
	{
		facku facku = scene.Find("facku").GetComponent<facku>();
		// StartCoroutine runs the coroutine to its first yield now, so its wait is counted from
		// time zero.
		facku.StartCoroutine(facku.Bubu());
		Engine.Frame(2.5);
		Assert.Equal("", Printed("scene:"));
		// Game time now reaches three seconds, and Frame resumes the coroutine after the scripts'
		// Update.
		Engine.Frame(0.5);
		Assert.Equal("CarTutAlt", Printed("scene:"));
	}

	[Fact]
	public void SiteOpensGamesPage()
	{
		scene.Click(scene.Find("opensite"));
		Assert.Equal("http://www.games-studio.example/en/games/", Printed("open:"));
	}

	[Fact]
	public void DslwIsHiddenAfterLoad()
	{
		// Start, run when the scene loads, hides this object.
		Assert.False(scene.Find("dslw").activeSelf);
	}

	[Fact]
	public void CarHoversOnlyNearGround()
	{
		Engine.Frame(0.02);
		Engine.Frame(0.02);
		// Two frames near the ground sum to 360 upward. After the car is raised to height 3, a
		// further frame adds nothing.
		Assert.Equal(360, scene.rigidbody.force.y);
		scene.car.transform.position = new Vector3(0, 3, 0);
		Engine.Frame(0.02);
		Assert.Equal(360, scene.rigidbody.force.y);
	}

	string ShownPanels()
	{
		return string.Join(" ", scene.ShownPanels().Select(p => p.name));
	}

	[Fact]
	public void LevelIconChoosesItsLevel()
	{
		GameObject icon = scene.Find("levv1");
		scene.bio.tota = 7;
		scene.Click(scene.Find("levv2"));
		// Only the last click decides: levv1 shows panel lo, the player's total, level 1, and
		// records its transform in tiko.
		scene.Click(icon);
		Assert.Equal("lo", ShownPanels());
		Assert.Equal("Total Hits - 7", scene.levelText.text);
		Assert.Equal(1, scene.bio.levnum);
		Assert.Same(icon.transform, scene.bio.tiko);
	}

	[Fact]
	public void LevelClicksIgnoredUnlessPiderIsZero()
	{
		// With pider nonzero, the click is ignored. Panels stay as loaded, and the level text is
		// never set, so it stays null.
		scene.Find("pider").GetComponent<goplay>().pider = 1;
		scene.Click(scene.Find("levv1"));
		Assert.Equal(0, scene.bio.levnum);
		Assert.Equal("lo", ShownPanels());
		Assert.Null(scene.levelText.text);
	}

	[Theory]
	[InlineData("levv2", 999, 2, "lt", "999 earned, need 1000+ hits")]
	[InlineData("levv3", 2999, 3, "lth", "2999  earned, need 3000+ hits")]
	public void LevelsNeedTheirHits(string icon, int tooFew, int level, string panel, string refusal)
	{
		// One hit short shows that level's panel and refusal and leaves levnum at 0. One hit more
		// is enough.
		scene.bio.tota = tooFew;
		scene.Click(scene.Find(icon));
		Assert.Equal(panel, ShownPanels());
		Assert.Equal(refusal, scene.levelText.text);
		Assert.Equal(0, scene.bio.levnum);
		scene.bio.tota = tooFew + 1;
		scene.Click(scene.Find(icon));
		Assert.Equal(level, scene.bio.levnum);
	}

	[Fact]
	public void CactusSpawnsEveryVariant()
	{
		// Twenty-five smashes are made, so that every random variant is very likely to appear at
		// least once.
		string pieces = string.Join(" ", Enumerable.Range(0, 25).Select(_ => Smash("cactus", out GameObject _)));
		Assert.All(new[] { "Meea", "Meeb", "Meec", "Meed" }, piece => Assert.Contains(piece, pieces));
	}
}
