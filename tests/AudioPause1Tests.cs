/*
 * Tests the mute value that AudioPause1 gives its AudioSource, from the saved "Audio" setting and
 * the GameManager1 flags. Make builds one GameObject with both components and runs Awake then
 * Start. Each test sets PlayerPrefs and the flags first because both are static and carry over
 * between tests.
 */
using UnityEngine;
using Xunit;

public class AudioPause1Tests
{
    static (AudioSource, AudioPause1) Make(bool isMusic)
    {
        var gameObject = new GameObject();
        var source = gameObject.AddComponent<AudioSource>();
        var pause = gameObject.AddComponent<AudioPause1>();
        pause.isMusic = isMusic;
        pause.Awake();
        pause.Start();
        return (source, pause);
    }

    [Theory]
    [InlineData("yes", true)]
    [InlineData("no", false)]
    public void WakeAndStartApplySavedSetting(string saved, bool effectsMuted)
    {
        PlayerPrefs.SetString("Audio", saved);
        // For "yes", effects are expected muted, isMusicMute is false and music is expected
        // unmuted; "no" flips all three.
        GameManager1.isMusicMute = !effectsMuted;
        Assert.Equal(effectsMuted, Make(false).Item1.mute);
        Assert.Equal(!effectsMuted, Make(true).Item1.mute);
    }

    [Fact]
    public void UpdateFollowsFlippedFlags()
    {
        PlayerPrefs.SetString("Audio", "yes");
        GameManager1.isMusicMute = false;
        var (effects, effectsPause) = Make(false);
        var (music, musicPause) = Make(true);
        // The flags change after Start, so only Update can carry them to the sources: effects must
        // unmute even though "yes" muted them, and music must mute.
        GameManager1.isSoundMute = false;
        GameManager1.isMusicMute = true;
        effectsPause.Update();
        musicPause.Update();
        Assert.False(effects.mute);
        Assert.True(music.mute);
    }
}
