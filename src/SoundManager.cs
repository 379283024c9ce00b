/*
 * Holds the music and effect sources, reachable through the instance set in Awake; each mute
 * method flips its source's current state, so a second call restores it.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;

    public AudioSource musicSource;
    public AudioSource soundEffectSource;

    private void Awake()
    {
        instance = this;
    }

    public void PlaySingleSoundEffect(AudioClip clip)
    {
        soundEffectSource.PlayOneShot(clip);
    }

    public void MuteMusic()
    {
        musicSource.mute = !musicSource.mute;
    }

    public void MuteSoundEffect()
    {
        soundEffectSource.mute = !soundEffectSource.mute;
    }
}
