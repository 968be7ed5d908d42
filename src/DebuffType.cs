using UnityEngine;

/// <summary>
/// none is last with value 5, so default(DebuffType) is Bleed, not none.
/// </summary>
public enum DebuffType
{
    Bleed,//出血
    Fracture, //骨折
    Disease, //疾病
    Cold, //着凉
    Breath,//窒息
    none
}
