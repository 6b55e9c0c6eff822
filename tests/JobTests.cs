/*
 * Checks the game scripts through the Engine helpers against the stubbed engine, one behaviour per
 * test: the menu and its exit dialog, the goalkeeper panel, closing instructions, goals, shots,
 * misses, target scores, the keeper's patrol and the ring. The tests share static state in
 * PlayerPrefs, Application, GUI.drawn and the scripts' static fields, so they set the values they
 * rely on before acting. Parallel runs are turned off so that no two tests touch that state at
 * once. Drawn styles are compared as indexes into Engine.skin.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Engine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {

	[Fact]
	public void MainMenuSetsTheSoundOnceAndItsFirstButtonLoadsModeScene() {
		// The first Start must turn SoundOn to 1 and SoundOff to 0, and the second Play must leave
		// SoundOn at the 0 written between the two.
		StartScene.i = 1;
		PlayerPrefs.SetInt("SoundOff", 5);
		StartScene menu = Play<StartScene>();
		menu.skin = skin;
		Assert.Equal((1, 0), (PlayerPrefs.GetInt("SoundOn"), PlayerPrefs.GetInt("SoundOff")));
		PlayerPrefs.SetInt("SoundOn", 0);
		Play<StartScene>();
		Assert.Equal(0, PlayerPrefs.GetInt("SoundOn"));

		// The main menu draws styles 0 to 3, and style 1 is the button that asks for ModeScene.
		Assert.Equal(new[] { 0, 1, 2, 3 }, Gui(menu));
		Click(menu, 1);
		Assert.Equal("ModeScene", Application.levelAsked);
	}

	[Fact]
	public void EscapeOpensTheExitDialogStyle24ClosesItAndStyle23Quits() {
		StartScene menu = Play<StartScene>();
		menu.skin = skin;
		Escape(menu);
		// After Escape the pass draws the exit dialog, styles 0, 4, 25, 23, 24 and 2, instead of
		// the menu.
		Assert.Equal(new[] { 0, 4, 25, 23, 24, 2 }, Gui(menu));
		Click(menu, 24);
		Assert.Equal(new[] { 0, 1, 2, 3 }, Gui(menu));
		Escape(menu);
		// Click looks up the button in the latest GUI.drawn, so a pass of the reopened dialog must
		// come before clicking style 23.
		Gui(menu);
		Click(menu, 23);
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void EscapeInAGameSceneLoadsLevel0() {
		// Cleared so that the 0 can only come from GameBackMenu.
		Application.levelAsked = null;
		Escape(Play<GameBackMenu>());
		Assert.Equal(0, Application.levelAsked);
	}

	/// <summary>
	/// Levels 5 and -1 both fall to the word full; 1 and 2 have their own words.
	/// </summary>
	[Theory]
	[InlineData(1, "Normal")]
	[InlineData(2, "Medium")]
	[InlineData(5, "full")]
	[InlineData(-1, "full")]
	public void GoalKeeperPanelShowsTheLevelsResistence(int level, string word) {
		PlayerPrefs.SetInt("gklevel", level);
		GoolKeeperLevelResistence panel = Play<GoolKeeperLevelResistence>();
		panel.skin = skin;
		// Four elements in this order; the fourth, GUI.drawn[3], carries the resistence text.
		Assert.Equal(new[] { 4, 85, 83, 86 }, Gui(panel));
		Assert.Equal("Goal Keeper Resistence is " + word, GUI.drawn[3].text);
	}

	/// <summary>
	/// Each game scene has its own PlayerPrefs key and a mode that picks which letdo flag is
	/// cleared, in the order of the array below. ModeScene, with mode -1, clears none and leaves
	/// its key at 0.
	/// </summary>
	[Theory]
	[InlineData("1.Shoot", "s", 0)]
	[InlineData("1.Shoot arcade", "s1", 1)]
	[InlineData("1.Shoot _dontmiss", "s2", 2)]
	[InlineData("1.Shoot _timer", "s3", 3)]
	[InlineData("ModeScene", "", -1)]
	public void ClosingTheInstructionsMarksTheModeAndHidesThePanel(string scene, string key, int mode) {
		Application.loadedLevelName = scene;
		// All four flags start true, so the check can see which one the script cleared.
		TimeAttackMode.letdo = ArcadeMode.letdo = DontMissTimer.letdo = OnlyTimeAttack.letdo = true;
		PlayerPrefs.SetInt(key, 0);
		GameObject instructions = new GameObject("instructions") { tag = "p1" };
		// The script sits on a new object and finds the instructions by their p1 tag, not by its
		// own object.
		Play<DisableObject>().gameObject.SendMessage("m_disable");
		Assert.False(instructions.activeSelf);
		Assert.Equal(mode >= 0 ? 1 : 0, PlayerPrefs.GetInt(key));
		bool[] letdo = { TimeAttackMode.letdo, ArcadeMode.letdo, DontMissTimer.letdo, OnlyTimeAttack.letdo };
		Assert.Equal(Enumerable.Range(0, 4).Select(i => i != mode), letdo);
	}

	[Fact]
	public void DestroyCurrentPanelDestroysItsGameObject() {
		// The stub's Destroy drops the object from the search list at once, so the lookup right
		// after gives null.
		Play<Destruct>(new GameObject("panel") { tag = "panel" }).gameObject.SendMessage("DestroyCurrentPanel");
		Assert.Null(GameObject.FindGameObjectWithTag("panel"));
	}

	[Fact]
	public void AGoalIsCountedOncePerShot() {
		// With both flags false, the first entry counts: goolscored goes from 2 to 3 and MyStatus
		// shows the new count. The second entry must change nothing and play no second clip.
		Shoot.isscored = Shoot.isgoal = false;
		Shoot.goolscored = 2;
		MyNewFootbalScript goal = Play<MyNewFootbalScript>();
		goal.ad = goal.gameObject.AddComponent<AudioSource>();
		goal.clip_one = new AudioClip();
		goal.gameObject.SendMessage("OnTriggerEnter", null);
		goal.gameObject.SendMessage("OnTriggerEnter", null);
		Assert.Equal(new[] { goal.clip_one }, goal.ad.played);
		Assert.Equal((3, "gool scored3", true, true), (Shoot.goolscored, OnlyTimeAttack.MyStatus, Shoot.isscored, Shoot.isgoal));
	}

	[Fact]
	public void AMissPlaysClipTwoThroughTheWallsAudioSource() {
		GameObject wall = new GameObject("miss wall");
		AudioSource source = wall.AddComponent<AudioSource>();
		// The AudioSource is added before MissedCount and read back directly, so the clip must
		// play through the wall's own source.
		MissedCount miss = Play<MissedCount>(wall);
		miss.clip_two = new AudioClip();
		wall.SendMessage("OnTriggerEnter", null);
		Assert.Equal(new[] { miss.clip_two }, source.played);
	}

	[Fact]
	public void AShotIsCountedOnce() {
		// Two entries from 4 must give 5, one counted shot.
		MyShootCalculator.counted = false;
		MyShootCalculator.shootcount = 4;
		GameObject wall = Play<MyShootCalculator>().gameObject;
		wall.SendMessage("OnTriggerEnter", null);
		wall.SendMessage("OnTriggerEnter", null);
		Assert.Equal(5, MyShootCalculator.shootcount);
	}

	/// <summary>
	/// ar picks between ArcadeMode and TimeAttackMode for the score, and the _timer and _dontmiss
	/// scenes add the same sum to OnlyTimeAttack or DontMissTimer as well.
	/// </summary>
	[Theory]
	[InlineData(1, "1.Shoot arcade")]
	[InlineData(0, "1.Shoot _timer")]
	[InlineData(0, "1.Shoot _dontmiss")]
	public void TargetsFlashAndAddTheirPointsToTheModesScore(int ar, string scene) {
		PlayerPrefs.SetInt("ar", ar);
		Application.loadedLevelName = scene;
		ArcadeMode.yourscore = TimeAttackMode.yourscore = OnlyTimeAttack.yourscore = DontMissTimer.yourscore = 0;
		ScoreFlash.messages.Clear();
		Score10 ten = Play<Score10>();
		ten.ad = ten.gameObject.AddComponent<AudioSource>();
		foreach (Component target in new Component[] { ten, Play<Score30>(), Play<Score50>(), Play<Score60>(), Play<Score90>() })
			target.gameObject.SendMessage("OnTriggerEnter", null);
		// Each target flashes its own points, and 10 + 30 + 50 + 60 + 90 = 240 is the total the
		// score checks below expect.
		Assert.Equal(new object[] { 10, 30, 50, 60, 90 }, ScoreFlash.messages);
		// Only Score10 gets an AudioSource, and it must play crowd_goal once.
		Assert.Equal("crowd_goal", ten.ad.played.Single().name);
		Assert.Equal(ar == 1 ? (240, 0) : (0, 240), (ArcadeMode.yourscore, TimeAttackMode.yourscore));
		Assert.Equal(scene == "1.Shoot _timer" ? 240 : 0, OnlyTimeAttack.yourscore);
		Assert.Equal(scene == "1.Shoot _dontmiss" ? 240 : 0, DontMissTimer.yourscore);
	}

	[Fact]
	public void TheKeeperPatrolsBetweenItsTargets() {
		MoveAround keeper = Play<MoveAround>();
		keeper.target_one = new GameObject("one").transform;
		keeper.target_one.position = new Vector3(10, 0, 0);
		keeper.target_two = new GameObject("two").transform;
		keeper.speed = 5;
		// At speed 5 and a one-second frame, the keeper moves 5 units per Update. It reaches 10 in
		// two frames and holds one frame. Then it goes back to 0, where target_two stays at the
		// origin, holds again and turns.
		Time.deltaTime = 1;
		var xs = new List<float>();
		for (int frame = 0; frame < 7; frame++) {
			keeper.gameObject.SendMessage("Update");
			xs.Add(keeper.transform.position.x);
		}
		Assert.Equal(new float[] { 5, 10, 10, 5, 0, 0, 5 }, xs);
	}

	[Fact]
	public void TheRingIsACircleOfRadius() {
		GameObject ring = new GameObject("ring");
		LineRenderer line = ring.AddComponent<LineRenderer>();
		SongTimer timer = Play<SongTimer>(ring);
		// ThetaScale 0.25 must give 5 points, the first at (0, 2) within 4 decimal places:
		// straight above the centre on radius 2.
		timer.ThetaScale = 0.25f;
		timer.radius = 2;
		ring.SendMessage("Update");
		Assert.Equal(5, line.positions.Length);
		Assert.Equal(0, line.positions[0].x, 4);
		Assert.Equal(2, line.positions[0].y, 4);
	}
}
