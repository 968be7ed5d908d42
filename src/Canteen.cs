using System;
using System.Collections;
using ProtoData;
using UnityEngine;

/// <summary>
/// Turns a water container into a water item in the bag.
/// </summary>
public class Canteen : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    public void AddWater()
    {
        // Matches on the instance name, including the "(Clone)" suffix Unity adds on Instantiate.
        // Any other name adds nothing.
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
            BagItem bagItem2 = new BagItem();
            bagItem2.ID = "200403";
            bagItem2.Type = "Food";
            bagItem2.Name = "Canned Infected Water";
            bagItem2.Number = 1;
            bagItem2.Durable = 999;
            bagItem2.Fresh = 40;
            bagItem2.Weight = 1f;
            UIBagDirector.mInstance.GetProps(bagItem2, 6);
        }
    }

    private void Test()
    {
    }

    private IEnumerator WaitForAddWater()
    {
        // The item is added only after a 2-second wait.
        yield return new WaitForSeconds(2f);
        BagItem _b = new BagItem();
        _b.ID = "200406";
        _b.Type = "Food";
        _b.Name = "Jugged Water";
        _b.Number = 1;
        _b.Durable = 999;
        _b.Fresh = 40;
        _b.Weight = 1f;
        UIBagDirector.mInstance.GetProps(_b, 6);
        yield break;
    }

    private IEnumerator WaitForAddWaterEmptyJar()
    {
        yield return new WaitForSeconds(2f);
        BagItem _b = new BagItem();
        _b.ID = "200403";
        _b.Type = "Food";
        _b.Name = "Canned Infected Water";
        _b.Number = 1;
        _b.Durable = 999;
        _b.Fresh = 40;
        _b.Weight = 1f;
        UIBagDirector.mInstance.GetProps(_b, 6);
        yield break;
    }
}
