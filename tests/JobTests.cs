using UnityEngine;
using Xunit;

public class JobTests
{
	public JobTests ()
	{
		Application.platform = RuntimePlatform.Android;
	}

	[Fact]
	public void MusicKeepsItsPlaceAcrossASceneChange ()
	{
		MusicManager music = new MusicManager ();
		music.Start ();
		music.audio.time = 42.5f;
		music.Update ();
		music.audio.time = 0;
		music.OnLevelWasLoaded (1);
		Assert.Equal (42.5f, music.audio.time);
		Assert.True (music.gameObject.keptOnLoad);
	}
}
