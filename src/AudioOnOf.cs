/*
 * Pauses audio through AudioListener.pause while this component is enabled, unpausing it when
 * disabled.
 */
using UnityEngine;

public class AudioOnOf : MonoBehaviour
{
    private bool isPaused;
    private void OnEnable()
    {
        AudioListener.pause = true;
        isPaused = true;
    }

    private void OnDisable()
    {
        AudioListener.pause = false;
        isPaused = false;
    }
}
