/*
 * Plays the AudioSource on the same GameObject when called.
 */
using UnityEngine;

public class Woosh : MonoBehaviour
{
    public void Play()
    {
        GetComponent<AudioSource>().Play();
    }
}
