/*
 * Button handlers that switch scenes, share results, open a store page and request a rewarded
 * video. Level progress lives in the CurrentLevel preference, and dismissing the video reloads the
 * current scene through Replay.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.Events;
using ChartboostSDK;

public class NavigationScript : MonoBehaviour {

	public void Replay () {
		Application.LoadLevel(Application.loadedLevelName);
		// Restores normal time so a scene reloaded while paused runs again.
		Time.timeScale = 1;
	}

	public void Share () {
		AndroidSocialGate.StartShareIntent("Share your \"Hard Job\" results", "Job #" + PlayerPrefs.GetInt("CurrentLevel").ToString() + " is done in \"The Hard Job\" game!", string.Empty);
	}

	public void ShareFinished () {
		AndroidSocialGate.StartShareIntent("Share your \"Hard Job\" results", "I've finished \"The Hard Job\" game!", string.Empty);
	}

	public void ToHighscore () {
		Application.LoadLevel("Highscore");
	}



	public void RateUs () {
		Application.OpenURL("https://play.google.com/");
		if (Application.loadedLevelName == "RateUs") {
			Application.LoadLevel("EndGame");
		}
	}

	public void GetMoreLifes () {
		Chartboost.showRewardedVideo(CBLocation.Default);
	}



	public void NextLevel () {
		int level = PlayerPrefs.GetInt("CurrentLevel");
		level++;
		PlayerPrefs.SetInt("CurrentLevel", level);
		PlayerPrefs.Save();
		Application.LoadLevel("Fader");
	}

	public void StartAgain () {
		// NextLevel then reads this 0, increments it and saves level 1 before loading Fader.
		PlayerPrefs.SetInt("CurrentLevel", 0);
		NextLevel();
	}

	/// <summary>
	/// Pairs with OnDisable, so a disabled object gets no dismissal callback.
	/// </summary>
	void OnEnable() {
		// Listen to events from Chartboost
		Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;        
	}
	 
	void OnDisable() {
		// Remove event handlers
		Chartboost.didDismissRewardedVideo -= didDismissRewardedVideo;    
	}

	void didDismissRewardedVideo(CBLocation location) {
		Replay();
	}
	
}
