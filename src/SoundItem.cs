/*
 * Pairs an AudioSource with the SoundType it plays; being Serializable, it can be edited in the
 * Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundItem
{
    public AudioSource audioSource;
    public SoundType soundType;
}
