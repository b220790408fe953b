// Does the engine's part: names the player, starts the scripts, advances the frame time.
using System;
using UnityEngine;

public static class Game
{
	public static void Main (string[] args)
	{
		// Without arguments userName stays unset, so the stub's Authenticate reports failure.
		if (args.Length > 0)
		{
			Social.localUser.userName = args[0];
			Social.localUser.id = "id-" + args[0];
		}
		MySocialHandler social = new MySocialHandler ();
		social.Start ();
		social.ShowLeaderboard ();

		NotificationManager manager = new GameObject ().AddComponent<NotificationManager> ();
		// After the name, arguments come in triples of message, NotificationType name and
		// duration; an incomplete last triple is skipped, so five arguments make one notification.
		for (int i = 1; i + 2 < args.Length; i += 3)
		{
			Time.time += 1;
			Notification notification = manager.CreateNotification (args[i], Enum.Parse<NotificationType> (args[i + 1]), float.Parse (args[i + 2]));
			Debug.Log (notification.type + ": " + notification.message + " from " + notification.startTime + " to " + notification.endTime);
		}
	}
}
