/*
 * Turns a held container into a water item in the bag, choosing the item from the GameObject's
 * name.
 */
using System;
using System.Collections;
using ProtoData;
using UnityEngine;

public class Canteen : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// A clone named "Canteen(Clone)" gives item 200404 and one named "Empty Jar(Clone)" gives
    /// 200403; any other object name adds nothing. base.name here is the GameObject's name, which
    /// Unity suffixes with "(Clone)" on instantiated copies.
    /// </summary>
    public void AddWater()
    {
        if (base.name == "Canteen(Clone)")
        {
            BagItem bagItem = new BagItem();
            bagItem.ID = "200404";
            bagItem.Type = "Food";
            bagItem.Name = "Jugged Infected Water";
            bagItem.Number = 1;
            bagItem.Durable = 999;
            bagItem.Fresh = 40;
            bagItem.Weight = 1f;
            UIBagDirector.mInstance.GetProps(bagItem, 6);
        }
        else if (base.name == "Empty Jar(Clone)")
        {
            BagItem bagItem = new BagItem();
            bagItem.ID = "200403";
            bagItem.Type = "Food";
            bagItem.Name = "Canned Infected Water";
            bagItem.Number = 1;
            bagItem.Durable = 999;
            bagItem.Fresh = 40;
            bagItem.Weight = 1f;
            UIBagDirector.mInstance.GetProps(bagItem, 6);
        }
    }

    private void Test()
    {
    }

    /// <summary>
    /// After a 2-second wait, adds item 200406 to the bag with the same durable, fresh and weight
    /// values that AddWater uses.
    /// </summary>
    private IEnumerator WaitForAddWater()
    {
        yield return new WaitForSeconds(2f);
        BagItem bagItem = new BagItem();
        bagItem.ID = "200406";
        bagItem.Type = "Food";
        bagItem.Name = "Jugged Water";
        bagItem.Number = 1;
        bagItem.Durable = 999;
        bagItem.Fresh = 40;
        bagItem.Weight = 1f;
        UIBagDirector.mInstance.GetProps(bagItem, 6);
        yield break;
    }

    /// <summary>
    /// After a 2-second wait, adds the same item 200403 that AddWater gives for the empty jar.
    /// </summary>
    private IEnumerator WaitForAddWaterEmptyJar()
    {
        yield return new WaitForSeconds(2f);
        BagItem bagItem = new BagItem();
        bagItem.ID = "200403";
        bagItem.Type = "Food";
        bagItem.Name = "Canned Infected Water";
        bagItem.Number = 1;
        bagItem.Durable = 999;
        bagItem.Fresh = 40;
        bagItem.Weight = 1f;
        UIBagDirector.mInstance.GetProps(bagItem, 6);
        yield break;
    }
}
