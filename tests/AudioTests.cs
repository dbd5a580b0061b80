/*
 * Tests for the audio manager, which plays sounds loaded from bundles named after each sound. Each
 * sound becomes a child AudioSource under the manager's transform, and Source finds it by name or
 * returns null if none was made. StartAudio writes four sound bundles, starts the client and sets
 * the voice pref before the manager is handed to the test. Value 1 turns audio off and 0 leaves it
 * on, as the tests expect. The tests check one-shot, single and background playback, muting with
 * enableAudio, Clear, retrying a failed load, and the pref that disables audio.
 */
using UnityEngine;
using Xunit;

public class AudioTests : ClientTest
{
    private AudioSource Source(string name)
    {
        Transform found = AudioManager.instance.transform.Find(name);
        return found == null ? null : found.GetComponent<AudioSource>();
    }

    private AudioManager StartAudio(int voice)
    {
        foreach (string name in new[] { "click", "win", "music", "theme" })
        {
            Bundle(name, "", (name + ".prefab", Text(name + ": AudioSource")));
        }
        StartUp();
        PlayerPrefs.SetInt("voice", voice);
        AudioManager audio = AudioManager.instance;
        Host.Frame();
        return audio;
    }

    [Fact]
    public void SoundsLoadFromTheirBundlesAndPlay()
    {
        AudioManager audio = StartAudio(0);
        Assert.True(audio.enableAudio);

        // Two requests for click in the same frame must still end with a playing source once its
        // bundle has loaded.
        audio.PlayAudio("click");
        audio.PlayAudio("click");
        Frames(2);
        Assert.True(Source("click").isPlaying);

        audio.PlaySingleAudio("win");
        Frames(2);
        Assert.True(Source("win").isPlaying);
        // click has already loaded, so with no frame in between, the single sound switches at once
        // and win stops.
        audio.PlaySingleAudio("click");
        Assert.False(Source("win").isPlaying);
        Assert.True(Source("click").isPlaying);

        audio.PlayBackAudio("music");
        Frames(2);
        Assert.True(Source("music").isPlaying);
        // Only one background track plays at a time, so starting theme stops music.
        audio.PlayBackAudio("theme");
        Frames(2);
        Assert.False(Source("music").isPlaying);
        Assert.True(Source("theme").isPlaying);

        // Turning audio off stops every source. Turning it back on restarts the background track.
        audio.enableAudio = false;
        Assert.False(Source("theme").isPlaying);
        Assert.False(Source("click").isPlaying);
        audio.enableAudio = true;
        Assert.True(Source("theme").isPlaying);

        audio.Clear();
        // Clear removes the sources, and the frame lets the deferred destruction happen.
        Host.Frame();
        Assert.Null(Source("theme"));
        Assert.Null(Source("click"));
    }

    [Fact]
    public void ASoundWhoseBundleFailedToLoadLoadsWhenAskedForAgain()
    {
        AudioManager audio = StartAudio(0);
        // late has no bundle yet, so this first request fails. The bundle is written 150 frames
        // later, and the second request must load it instead of repeating the failure.
        audio.PlayAudio("late");
        Frames(150);
        Bundle("late", "", ("late.prefab", Text("late: AudioSource")));
        audio.PlayAudio("late");
        Frames(2);
        Assert.True(Source("late").isPlaying);
    }

    [Fact]
    public void TheVoicePrefTurnsAudioOff()
    {
        AudioManager audio = StartAudio(1);
        Assert.False(audio.enableAudio);
        audio.PlayAudio("click");
        audio.PlayBackAudio("music");
        // With audio off, no source is even created for the requested sounds.
        Frames(3);
        Assert.Null(Source("click"));
        Assert.Null(Source("music"));
    }
}
