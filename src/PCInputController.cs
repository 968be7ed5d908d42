/*
 * Looks up the CharacterMotor on this GameObject once, when Unity starts the component.
 */
using UnityEngine;

public class PCInputController :MonoBehaviour {
    private CharacterMotor motor;
    private bool is_move;

    // Use this for initialization
    void Start () {
        motor = GetComponent<CharacterMotor>();
    }
}
