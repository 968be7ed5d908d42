/*
 * Picks a rotation origin at Start from the chosen axis mode, and Update returns early unless the
 * game director allows rotation and the main UI mode is active.
 */
using UnityEngine;

public class RotateCamera : MonoBehaviour {
    public Transform OriginTransform;
    public RotationAxes axes;
    public enum RotationAxes {
        MouseXAndY = 0,
        MouseX = 1,
        MouseY = 2
    }
    float RotationSpeed_X = 5.0f;
    float RotationSpeed_Y = 3.0f;
    float minimumY = -60f;
    float maximumY = 60f;
    void Start () {
        if (axes == RotationAxes.MouseX) {
            // Needs an object tagged Player in the scene, or reading transform fails.
            OriginTransform = GameObject.FindGameObjectWithTag ("Player").transform;
            if (Screen.width > 640) {
                RotationSpeed_X = RotationSpeed_X;
            }
        } else if (axes == RotationAxes.MouseY) {
            // MouseXAndY skips both branches, keeping the Inspector-set OriginTransform.
            OriginTransform = Camera.main.transform;
            if (Screen.width > 640) {
                RotationSpeed_Y = RotationSpeed_Y;
            }
        }
    }
    public void Update () {
        if (UIGameDirector.mInstance.canRotate == false) {
            return;
        }
        if (UIGameDirector.mInstance.curUIModle != UIModle.main) {
            return;
        }
    }
}
