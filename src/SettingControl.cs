/*
 * Loads sound volume, rotation sensitivity and an Android DPI value from PlayerPrefs into sliders
 * and the touch pad, and writes them back when a slider moves. Rotation is stored as the slider
 * value times 15, so the slider shows the stored value divided by 15; a missing key reads as 16,
 * which shows as about 1.07. Start calls Set, and it can be called again to reload.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingControl : MonoBehaviour 
{
    public static SettingControl mInstance = null;

    public ETCTouchPad touchPad = null;
    public Slider slider_sound = null;
    public Slider slider_roatation = null;
    public Slider slider_androidDpi = null;
    public Text mTAndroidDpi = null;

    public float rotateFactor = 1.0f;

    void Awake()
    {
        mInstance = this;
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    // Use this for initialization
    void Start()
    {
        Set();
    }

    public void Set()
    {
        rotateFactor = PlayerPrefs.GetFloat("RotateFactor", 16);

        AudioListener.volume = PlayerPrefs.GetFloat("SoundFactor", 1.0f);
        slider_sound.value = AudioListener.volume;

        slider_roatation.value = PlayerPrefs.GetFloat("RotateFactor", 16) / 15;
        // The DPI slider and touch pad may be left unassigned, but the sound and rotation sliders
        // must be set.
        if(slider_androidDpi != null)
            slider_androidDpi.value = PlayerPrefs.GetFloat("AndroidDpi", 0.5f);

        if (touchPad != null)
        {
            touchPad.axisX.speed = PlayerPrefs.GetFloat("RotateFactor", 16);
        }
    }

    public void SliderChange_Sound(Slider slider)
    {
        float newValue = 0.0f;
        newValue = slider.value;
        PlayerPrefs.SetFloat("SoundFactor", newValue);
        // Volume is read back from PlayerPrefs, so it equals the slider value just written.
        AudioListener.volume = PlayerPrefs.GetFloat("SoundFactor", 1.0f);
    }

    public void SliderChange_RoationSensitive(Slider slider)
    {
        float newValue = 0.0f;
        rotateFactor = slider.value;
        // A slider value of 2 stores 30, which becomes the touch pad's horizontal axis speed.
        PlayerPrefs.SetFloat("RotateFactor", rotateFactor * 15);
        if (touchPad != null)
        {
            touchPad.axisX.speed = PlayerPrefs.GetFloat("RotateFactor", 16);
        }
    }

    public void SliderChange_AndroidDpi(Slider slider)
    {
        float newValue = 0.0f;
        newValue = slider.value;
        PlayerPrefs.SetFloat("AndroidDpi", newValue);
        mTAndroidDpi.text = slider.value.ToString();
    }
}
