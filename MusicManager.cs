/*
 * Keeps its game object alive across scene loads, saving the audio position every frame and
 * restoring it after each level load.
 */
using UnityEngine;

[System.Serializable]
public partial class MusicManager : MonoBehaviour {
	public float currentMusicTime;

	public MusicManager () {
	}
	
	public void Start () {
		DontDestroyOnLoad (gameObject);
	}
	
	public void Update () {
		currentMusicTime = audio.time;
	}

	public void OnLevelWasLoaded (int lvl) {
		audio.time = currentMusicTime;
	}

	public void Main () {
	}

}
