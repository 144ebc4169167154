// Stand-in for the Google Play sign-in plug-in: the player's account is PLAY_ACCOUNT; no service is reached.
using System;
using UnityEngine;

public class PlayService : MonoBehaviour {
	public void ConnectToPlaySertivce () {
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PLAY_ACCOUNT")))
			gameObject.SendMessage("PlayerDisconected");
		else
			gameObject.SendMessage("PlayerConnectd");
	}
}
