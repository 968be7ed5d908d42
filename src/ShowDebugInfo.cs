/*
 * Counts frames and shows the count once per second as the FPS readout; mInstance exposes the
 * component statically.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowDebugInfo : MonoBehaviour {
    public static ShowDebugInfo mInstance;
    public Text fpsT;
    public Text debugT;
    public Text promptT;

    private int fps;
    private float _time;

    void Awake() {
        mInstance = this;
    }
    void OnDestroy() {
        if (mInstance) {
            mInstance = null;
        }
    }

    // Update is called once per frame
    void Update () {
        _time += Time.deltaTime;
        // At one second, the count is shown and both counters restart.
        if (_time < 1.0f)
        {
            fps++;
        }else{
            fpsT.text = fps.ToString();
            fps = 0;
            _time = 0.0f;
        }
	}
}
