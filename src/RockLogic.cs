/*
 * Gives a rock 100 hit points. Damaged lowers them, and at exactly 0 the rock drops materials and
 * destroys itself.
 */
using System;
using ProtoData;
using UnityEngine;

public class RockLogic : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Ignored once blood is 0. The clamp at 0 makes an overshooting hit, such as 30 damage at 20
    /// left, still land on exactly 0 and trigger the drop once.
    /// </summary>
    public void Damaged(float damage)
    {
        if (this.blood > 0f)
        {
            this.blood -= damage;
            this.blood = Mathf.Max(0f, this.blood);
            if (this.blood == 0f)
            {
                this.RockStaffDrop();
                UnityEngine.Object.Destroy(base.gameObject);
            }
        }
    }

    /// <summary>
    /// Random.Range(1, 4) gives 1 to 3 throws of item 900302. Random.Range(0, 3) gives 0, 1 or 2,
    /// and only 2 passes roll &gt; 1, so tool 500606 drops with a 1 in 3 chance.
    /// </summary>
    private void RockStaffDrop()
    {
        int count = UnityEngine.Random.Range(1, 4);
        for (int i = 0; i < count; i++)
        {
            SceneItemThrowout.mInstance.ItemThrow(900302, SceneItemType.staff, 1, new BagItem());
        }
        int roll = UnityEngine.Random.Range(0, 3);
        if (roll > 1)
        {
            SceneItemThrowout.mInstance.ItemThrow(500606, SceneItemType.tool, 1, new BagItem());
        }
    }

    public float blood = 100f;
}
