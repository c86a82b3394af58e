// Does the engine's part: lays the scene out, calls Start, runs a frame.
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Builds one complete scene and returns the player. Each call adds new objects to the scene,
	/// so a later lookup by name finds the objects from the most recent call.
	/// </summary>
	public static GameObject LayOut () {
		var player = new GameObject ("Player") { tag = "Player" };
		player.AddComponent<Rigidbody> ();
		var manager = new GameObject ("GameManager");
		var gameLogic = manager.AddComponent<GameLogic> ();
		gameLogic.playerObject = player;
		gameLogic.splash = new GameObject ("Splash");
		gameLogic.splash.SetActive (false);
		gameLogic.winPanel = new GameObject ("WinPanel");
		gameLogic.winPanel.SetActive (false);
		manager.AddComponent<PlayerController> ();
		manager.AddComponent<MainGameUIManager> ().videoButton = new GameObject ("VideoButton");
		// The thud source sits on the player object, so a played thud shows up on the player's
		// AudioSource.
		new GameObject ("SoundManager").AddComponent<SoundManager> ().thudSource = player.AddComponent<AudioSource> ();
		new GameObject ("Main Camera").AddComponent<CameraMotor> ().gameObject.SendMessage ("Start");
		return player;
	}

	static void Main () {
		LayOut ();
		var camera = GameObject.Find ("Main Camera");
		// One Update message stands for one frame of camera motion.
		camera.SendMessage ("Update");
		Debug.Log ("Camera at " + camera.transform.position);
	}
}
