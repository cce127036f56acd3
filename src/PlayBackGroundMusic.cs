/*
 * Stores the latest instance statically and plays its buttonTap source, which must be assigned
 * first.
 */
using UnityEngine;

public class PlayBackGroundMusic : MonoBehaviour
{
    public static PlayBackGroundMusic _playBackGroundMusic;
    public AudioSource buttonTap;

    void Awake()
    {
        _playBackGroundMusic = this;
    }

    public void buttonTapSound()
    {
        buttonTap.Play();
    }
}
