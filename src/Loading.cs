/*
 * Waits each frame until scene 3 is fully streamed, then restores normal time and loads it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{
	void Update(){
		if (Application.GetStreamProgressForLevel(3) == 1) {
			Time.timeScale = 1;
			SceneManager.LoadScene(3);
		}
	}
}
