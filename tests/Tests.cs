/*
 * Exercises NotificationManager, Notification and MySocialHandler against the stub engine with
 * xUnit. Tests that depend on the static Time.time or Social.localUser set them first, since those
 * values outlive a test, and logged text is checked through Capture.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static string Capture (Action action)
	{
		// The stub's Debug methods write through Console, so redirecting it gathers everything the
		// action logs.
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}

	[Fact]
	public void InitTimesFromNow ()
	{
		Time.time = 5;
		Notification notification = new Notification ();
		notification.Init (3);
		Assert.Equal (5f, notification.startTime);
		// Expects the end to be the start plus the duration: 5 + 3 = 8.
		Assert.Equal (8f, notification.endTime);
	}

	[Fact]
	public void CreateNotificationIsTimedAndKept ()
	{
		Time.time = 10;
		NotificationManager manager = new GameObject ().AddComponent<NotificationManager> ();
		Notification notification = manager.CreateNotification ("Quest accepted", NotificationType.Quest, 2.5f);
		Assert.Equal (10f, notification.startTime);
		Assert.Equal (12.5f, notification.endTime);
		Assert.Equal ("Quest accepted", notification.message);
		Assert.Equal (NotificationType.Quest, notification.type);
		Assert.Contains (notification, manager.notifications);
		Assert.NotNull (notification.gameObject);
	}

	[Fact]
	public void ShowLeaderboardShowsAllTimeBoard ()
	{
		string output = Capture (new MySocialHandler ().ShowLeaderboard);
		Assert.Contains ("RoomsCleared_KittensSacrificed0_Punishments0 (AllTime)", output);
	}

	[Theory]
	[InlineData ("Ada", true)]
	[InlineData ("", false)]
	public void StartAuthenticates (string name, bool success)
	{
		Social.localUser.userName = name;
		Social.localUser.id = name;
		string output = Capture (new MySocialHandler ().Start);
		// False matches the default of underage; an empty name makes the stub's Authenticate fail,
		// so only the warning appears.
		Assert.Equal (success, output.Contains ("Authentication successful. Username: " + name + "\nUser ID: " + name + "\nIsUnderage: False"));
		Assert.Equal (!success, output.Contains ("Warning: Failed to authenticate user."));
	}
}
