/*
 * Checks each behaviour by building the scene with Program.LayOut, sending one engine message to a
 * component, and then testing the resulting flags and positions. The scene list is static and
 * shared by every test, so GameObject.Find returns the object made by the most recent LayOut call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[TestClass]
public class GameTests
{
	/// <summary>
	/// Attaches a fresh T to a nameless object and sends it the message; a null value sends it with
	/// no arguments.
	/// </summary>
	static void Send<T> (string method, object value) where T : MonoBehaviour, new () {
		new GameObject ("").AddComponent<T> ().gameObject.SendMessage (method, value);
	}
	[TestMethod]
	public void CameraFollowsPlayer () {
		Program.LayOut ().transform.position = Vector3.One;
		var camera = GameObject.Find ("Main Camera");
		camera.SendMessage ("Update");
		// With the player at (1,1,1), one Update must leave the camera at (1,1,1) plus its offset.
		Assert.AreEqual (Vector3.One + camera.GetComponent<CameraMotor> ().offset, camera.transform.position);
	}
	[TestMethod]
	public void LoadingStartsLevelThree () {
		// Time scale starts at zero, so the check shows that Update set it back to one.
		Time.timeScale = 0;
		Send<Loading> ("Update", null);
		Assert.AreEqual (1, Time.timeScale);
		Assert.AreEqual (3, SceneManager.loadedScene);
	}
	[TestMethod]
	public void OutOfBoundsSplashes () {
		var player = Program.LayOut ();
		Send<Boundary> ("OnTriggerEnter", new Collider { gameObject = player });
		Assert.IsTrue (GameObject.Find ("Splash").activeSelf);
		Assert.IsFalse (player.GetComponent<Rigidbody> ().isKinematic);
	}
	[TestMethod]
	public void FinishWins () {
		var player = Program.LayOut ();
		Send<GameFinished> ("OnTriggerEnter", new Collider { gameObject = player });
		Assert.IsTrue (GameObject.Find ("WinPanel").activeSelf);
	}
	[TestMethod]
	public void GroundFallsAndLands () {
		Program.LayOut ();
		var controller = GameObject.Find ("GameManager").GetComponent<PlayerController> ();
		Send<GroundLogic> ("OnCollisionExit", new Collision ());
		Assert.IsTrue (controller.isFalling);
		Send<GroundLogic> ("OnCollisionEnter", new Collision { gameObject = new GameObject ("") });
		Assert.IsTrue (controller.isIdle && !controller.isFalling);
	}
	[TestMethod]
	public void HurdleThudsAndHidesVideo () {
		var player = Program.LayOut ();
		Send<GroundLogic> ("OnCollisionEnter", new Collision { gameObject = new GameObject ("") { tag = "Hurdle" } });
		Assert.IsTrue (player.GetComponent<AudioSource> ().isPlaying);
		Assert.IsFalse (GameObject.Find ("VideoButton").activeSelf);
	}
}
