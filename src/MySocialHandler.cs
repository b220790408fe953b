/*
 * Signs the local user in to the social platform on start, logs the result with the account's
 * name, id and underage flag, and opens Game Center's all-time view for one fixed leaderboard.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

[Serializable]
public class MySocialHandler : MonoBehaviour
{
	public void Start ()
	{	
		// Authentication finishes asynchronously, and AuthenticateUser is called with the result.
		Social.localUser.Authenticate (AuthenticateUser);
	}
	public void AuthenticateUser (bool success)
	{
		if (success)
		{
			string message = "Username: " + Social.localUser.userName + 
				"\nUser ID: " + Social.localUser.id +
				"\nIsUnderage: " + Social.localUser.underage;
			Debug.Log ("Authentication successful. " + message);
		}
		else
			Debug.LogWarning ("Failed to authenticate user.");
	}
	
	public void ShowLeaderboard ()
	{
		ILeaderboard board = Social.CreateLeaderboard ();
	
		board.id = "RoomsCleared_KittensSacrificed0_Punishments0";
		
		GameCenterPlatform.ShowLeaderboardUI (board.id, TimeScope.AllTime);
	}
}
