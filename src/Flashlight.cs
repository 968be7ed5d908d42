/*
 * Toggles a spotlight object and drains power by 1 per second while it is lit. Update cancels the
 * drain when the light is off and forces the light off once power reaches 0. For example, power 10
 * gives about 10 seconds of light.
 */
using UnityEngine;

public class Flashlight : MonoBehaviour
{
    private void Start()
    {
        this.isLight = false;
        this.spotLight.SetActive(false);
    }

    private void Update()
    {
        // Turning off through OpenLight does not cancel PowerDown itself; this check stops the
        // drain on the next frame.
        if (!this.isLight)
        {
            base.CancelInvoke("PowerDown");
        }
        if (this.power <= 0)
        {
            this.isLight = false;
            this.spotLight.SetActive(false);
        }
    }

    private void PowerDown()
    {
        this.power--;
    }

    /// <summary>
    /// Does nothing at power 0 or below; otherwise it flips the light and starts a new 1-second
    /// PowerDown schedule when switching on.
    /// </summary>
    public void OpenLight()
    {
        if (this.power > 0)
        {
            if (!this.isLight)
            {
                this.spotLight.SetActive(true);
                this.isLight = true;
                base.InvokeRepeating("PowerDown", 1f, 1f);
            }
            else
            {
                this.isLight = false;
                this.spotLight.SetActive(false);
            }
        }
    }

    public bool isLight;

    public int power;

    public GameObject spotLight;
}
