/*
 * Keeps this object's AudioSource mute state in line with GameManager1's shared mute flags. Awake
 * and Start load the stored "Audio" preference, where "yes" means muted, into isSoundMute and
 * apply it. Update then copies later flag changes each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class AudioPause1 : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector: true follows isMusicMute, false follows isSoundMute.
    /// </summary>
    public bool isMusic;

    public virtual void Awake()
    {
        // Any other stored value leaves sound unmuted.
        if (PlayerPrefs.GetString("Audio") == "yes")
            GameManager1.isSoundMute = true;
        else
            GameManager1.isSoundMute = false;
        
        if (!isMusic)
            if (!GameManager1.isSoundMute)
                GetComponent<AudioSource>().mute = false;
            else
                GetComponent<AudioSource>().mute = true;
        
        // isMusicMute is read here but never loaded from preferences.
        if (isMusic)
            if (!GameManager1.isMusicMute)
                GetComponent<AudioSource>().mute = false;
            else
                GetComponent<AudioSource>().mute = true;
    }

    public virtual void Start()
    {
        if (PlayerPrefs.GetString("Audio") == "yes")
            GameManager1.isSoundMute = true;
        else
            GameManager1.isSoundMute = false;
        
        if (!isMusic)
            if (!GameManager1.isSoundMute)
                GetComponent<AudioSource>().mute = false;
            else
                GetComponent<AudioSource>().mute = true;
        
        if (isMusic)
            if (!GameManager1.isMusicMute)
                GetComponent<AudioSource>().mute = false;
            else
                GetComponent<AudioSource>().mute = true;
    }

    public virtual void Update()
    {
        // Writes mute only when it differs from the flag, so a frame with no change sets nothing.
        if (!isMusic)
            if (!GameManager1.isSoundMute && GetComponent<AudioSource>().mute)
                GetComponent<AudioSource>().mute = false;
            else if (GameManager1.isSoundMute && !GetComponent<AudioSource>().mute)
                GetComponent<AudioSource>().mute = true;
        
        if (isMusic)
            if (!GameManager1.isMusicMute && GetComponent<AudioSource>().mute)
                GetComponent<AudioSource>().mute = false;
            else if (GameManager1.isMusicMute && !GetComponent<AudioSource>().mute)
                GetComponent<AudioSource>().mute = true;
    }

    public virtual void Main()
    {
    }
}
