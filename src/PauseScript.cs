/*
 * Pauses or resumes the game through the global time scale.
 */
using UnityEngine;
using UnityEngine.Events;

public class PauseScript : MonoBehaviour {

	public void Pause () {
		Time.timeScale = 0;
	}

	public void Unpause () {
		Time.timeScale = 1;
	}
}
