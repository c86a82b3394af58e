using UnityEngine;

public class CameraMotor : MonoBehaviour
{
	[HideInInspector]
	public GameObject playerObject;
	public Vector3 offset  = new Vector3(3.5f,1.3f,-0.8f);
	void Start () {		//	Use this for initialization
		playerObject = GameObject.Find ("Player");
	}

	void Update () {	//	Update is called once per frame
		// Camera sits at a fixed world offset from the player every frame, then faces it;
		// playerObject must be set before the first Update.
		transform.position = playerObject.transform.position + offset;
		transform.LookAt (playerObject.transform);
	}
}
