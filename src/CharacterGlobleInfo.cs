/*
 * Holds a character's shared state in public fields: the current car and its driving flags, five
 * attribute statuses and the active debuff list, with no logic of its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterGlobleInfo : MonoBehaviour {
    public GameObject cur_carObj;
    public CarBaseLogic cur_carBase;
    public float car_direction;
    public bool isGasPress;
    public bool isBackCar;
    public bool isCarBrake;
    public bool isDrive;

    public PlayerAttributeStatus hp_status;
    public PlayerAttributeStatus hunger_status;
    public PlayerAttributeStatus thirst_status;
    public PlayerAttributeStatus immunity_status;
    public PlayerAttributeStatus manual_status;

    public List<DebuffType> cur_debuffList = new List<DebuffType>();
}
