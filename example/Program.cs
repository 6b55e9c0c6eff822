// The start: plays the Unity engine's part for one run of the game through the stand-in in stubs/,
// building each scene's objects, sending the engine's messages and printing what the screen shows.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static Engine;

// Runs the game scripts in turn on one set of static state. Play attaches a script, to a new
// GameObject unless one is passed, and sends Start. The helpers below then drive OnGUI passes,
// clicks, Escape presses and trigger entries. The order matters because PlayerPrefs, Application
// and the scripts' static scores carry over from step to step: the arcade scene name and ar must
// be set before the targets fire. Results are printed, not checked.
Collider ball = new GameObject("ball").AddComponent<Collider>();
Time.deltaTime = 0.5f;

// Prints each drawn element, in drawing order, as its style's index in the placeholder skin and
// its text; the index i lines up with GUI.drawn because Gui builds its list from it.
void Show(string what, Component script) {
	List<int> styles = Gui(script);
	Console.WriteLine(what + ": " + string.Join(", ", styles.Select((style, i) => "style " + style + " " + GUI.drawn[i].text)));
}

// Every trigger is entered by the same ball collider, passed as the OnTriggerEnter argument.
void Enter(Component trigger) => trigger.gameObject.SendMessage("OnTriggerEnter", ball);

// Lists by name the clips the object's AudioSource has recorded so far, so a sound played twice
// shows twice.
string Sounds(Component script) => "sounds played: " + string.Join(", ", script.GetComponent<AudioSource>().played.Select(c => c.name));

// Gives a clip named after the file, or null when no such file lies under Resources/Sounds beside
// the program.
AudioClip Sound(string name) => Resources.Load("Sounds/" + name, typeof(AudioClip)) as AudioClip;

Console.WriteLine("== StartScene");
StartScene menu = Play<StartScene>();
// Set after Start has run but before the first OnGUI pass draws with it.
menu.skin = skin;
Show("main menu", menu);
// Style 1 is the menu's first button, which the tests show asks for ModeScene.
Click(menu, 1);
Console.WriteLine("click on style 1, level asked: " + Application.levelAsked);
Escape(menu);
Console.WriteLine("Escape");
Show("exit dialog", menu);
// Style 24 closes the exit dialog and brings back the main menu, while style 23 would quit.
Click(menu, 24);
Console.WriteLine("click on style 24");
Show("main menu", menu);

Console.WriteLine("== goalkeeper panel, gklevel = 3");
PlayerPrefs.SetInt("gklevel", 3);
GoolKeeperLevelResistence panel = Play<GoolKeeperLevelResistence>();
panel.skin = skin;
Show("panel", panel);

Console.WriteLine("== 1.Shoot arcade, ar = 1");
Application.loadedLevelName = "1.Shoot arcade";
PlayerPrefs.SetInt("ar", 1);
// DisableObject finds this panel by its p1 tag; in this scene it hides the panel, sets s1 to 1 and
// clears ArcadeMode.letdo.
new GameObject("instructions") { tag = "p1" };
Play<DisableObject>(new GameObject("instructions button")).gameObject.SendMessage("m_disable");
Console.WriteLine($"instructions closed: shown {GameObject.FindGameObjectWithTag("p1") != null}, s1 = {PlayerPrefs.GetInt("s1")}, ArcadeMode.letdo = {ArcadeMode.letdo}");
Play<Destruct>(new GameObject("pause panel") { tag = "panel" }).gameObject.SendMessage("DestroyCurrentPanel");
Console.WriteLine("panel closed: shown " + (GameObject.FindGameObjectWithTag("panel") != null));

// With ar = 1 in the arcade scene, both targets add to ArcadeMode.yourscore: 50 + 10 = 60.
Enter(Play<Score50>());
Score10 ten = Play<Score10>();
ten.ad = ten.gameObject.AddComponent<AudioSource>();
Enter(ten);
Console.WriteLine($"ArcadeMode.yourscore = {ArcadeMode.yourscore}, {Sounds(ten)}");

MyNewFootbalScript goal = Play<MyNewFootbalScript>();
goal.ad = goal.gameObject.AddComponent<AudioSource>();
goal.clip_one = Sound("crowd_goal");
// Two entries in one shot count one goal and play the crowd sound once.
Enter(goal);
Enter(goal);
Console.WriteLine($"goal twice in one shot: Shoot.goolscored = {Shoot.goolscored}, MyStatus = {OnlyTimeAttack.MyStatus}, {Sounds(goal)}");

Enter(Play<MyShootCalculator>());
Console.WriteLine("MyShootCalculator.shootcount = " + MyShootCalculator.shootcount);

GameObject missWall = new GameObject("miss wall");
missWall.AddComponent<AudioSource>();
// The AudioSource goes on the wall first; MissedCount plays clip_two through it.
MissedCount miss = Play<MissedCount>(missWall);
miss.clip_two = Sound("crowd_out");
Enter(miss);
Console.WriteLine("miss: " + Sounds(miss));

MoveAround keeper = Play<MoveAround>();
keeper.target_one = new GameObject("left post").transform;
keeper.target_one.position = new Vector3(-2, 0, 0);
keeper.target_two = new GameObject("right post").transform;
keeper.target_two.position = new Vector3(2, 0, 0);
keeper.speed = 2;
// At speed 2 with Time.deltaTime 0.5, each frame moves the keeper up to 1 unit, from the origin
// toward the left post first.
for (int frame = 0; frame < 8; frame++) {
	keeper.gameObject.SendMessage("Update");
	Console.WriteLine("keeper at " + keeper.transform.position);
}

GameObject ring = new GameObject("ring");
LineRenderer line = ring.AddComponent<LineRenderer>();
// The LineRenderer is added first, so it already exists when Start runs.
Play<SongTimer>(ring);
ring.SendMessage("Update");
Console.WriteLine($"ring: {line.positions.Length} points, first {line.positions[0]}");

// Escape in a game scene asks for level 0.
Escape(Play<GameBackMenu>());
Console.WriteLine("Escape, level asked: " + Application.levelAsked);
