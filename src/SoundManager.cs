/*
 * Keeps one singleton that survives scene loads, starts the background audio and plays the
 * AudioSource listed for a requested SoundType.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;
    public List<SoundItem> sounds;

    void Awake()
    {
        // Later copies destroy themselves, so the background audio is never started twice.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
            PlaySound(SoundType.Background);
        }
        else
            Destroy(gameObject);
    }

    public void PlaySound(SoundType soundType, float delay = 0)
    {
        // Needs a matching entry in sounds; the first match plays after delay seconds.
        sounds.Where(t => t.soundType == soundType).FirstOrDefault().audioSource.PlayDelayed(delay);
    }
}
