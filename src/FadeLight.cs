/*
 * Fades the attached Light to zero after delay seconds, then destroys its parent five seconds
 * later; Start computes the per-second rate that Update applies.
 */
using System;
using UnityEngine;

[Serializable]
public partial class FadeLight : MonoBehaviour
{
    public float delay, fadeTime;
    private float fadeSpeed, intensity;

    public override void Start()
    {
        if (GetComponent<Light>() == null)
            Destroy(this);
        else
        {
            intensity = GetComponent<Light>().intensity;

            fadeTime = Mathf.Abs(fadeTime);
            // Intensity 4 with fadeTime 2 gives 2 per second; a zero fadeTime fades over one
            // second.
            if (fadeTime > 0)
                fadeSpeed = intensity / fadeTime;
            else
                fadeSpeed = intensity;
        }
    }

    public override void Update()
    {
        if (delay > 0)
            delay -= Time.deltaTime;
        else if (intensity > 0)
        {
            // The last step can go below zero.
            intensity -= fadeSpeed * Time.deltaTime;
            GetComponent<Light>().intensity = intensity;
        }

        if (GetComponent<Light>().intensity <= 0)
            Destroy(transform.parent.gameObject, 5);
    }
}
