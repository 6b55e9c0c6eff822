// Stand-in for the ScoreFlash asset (outside code that shows score pop-ups): Push shows the
// message on the console and keeps it in messages, where a host can read it.
using System;
using System.Collections.Generic;

public static class ScoreFlash {
	public static List<object> messages = new List<object>();

	public static void Push(object message) {
		Console.WriteLine("ScoreFlash: " + message);
		messages.Add(message);
	}
}
