/*
 * A planting bed whose children under "PositionList" are the planting spots. Start gathers them
 * into Positions in child order. PlanteSeed loads the seed prefab named by the seed's property
 * from Resources "Prefabs/ItemPrefab/Seed/", places it at the first free spot with a random yaw,
 * sets its properties, adds SeedLogic and records the seed id in seedType. seedType[i] pairs with
 * Positions[i], so seedType must not be longer than Positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlantedSlotLogic : MonoBehaviour
{
    private void Start()
    {
        this.positionList = base.transform.Find("PositionList");
        foreach (Transform item in this.positionList)
        {
            this.Positions.Add(item);
        }
    }

    private void Update()
    {
    }

    public void PlanteSeed(int seedId)
    {
        for (int i = 0; i < this.seedType.Length; i++)
        {
            // The seed goes into the first slot whose seedType is 0 and is parented to that slot,
            // which then holds the seed's id. If no entry is 0, nothing is planted.
            if (this.seedType[i] == 0)
            {
                SceneItem sceneItem = new SeedItem(seedId);
                SeedProperty seedProperty = (SeedProperty)sceneItem.GetProperty();
                // The yaw is random from 0 to 360 degrees; pitch and roll stay at 0.
                GameObject seed = UnityEngine.Object.Instantiate<GameObject>(Resources.Load("Prefabs/ItemPrefab/Seed/" + seedProperty.name) as GameObject, this.Positions[i].position, Quaternion.Euler(new Vector3(0f, UnityEngine.Random.Range(0f, 360f), 0f)));
                if (seed != null)
                {
                    SceneItemControl sceneItemControl = seed.GetComponent<SceneItemControl>();
                    sceneItemControl.SetSceneItemProperty(sceneItem.Id, sceneItem.Type, seedProperty, 1);
                    seed.AddComponent<SeedLogic>();
                    seed.transform.parent = this.Positions[i];
                    this.seedType[i] = seedId;
                }
                // The loop stops after the first free entry even if no seed was made, so at most
                // one slot is tried per call.
                break;
            }
        }
    }

    private void ReadDataInit()
    {
    }

    private Transform positionList;

    /// <summary>
    /// An entry of 0 marks a free slot. Its length limits how many seeds can be planted, and it
    /// starts empty.
    /// </summary>
    public int[] seedType = new int[0];

    private float[] seedProcess = new float[0];

    public int maxNum = 5;

    public List<Transform> Positions = new List<Transform>();
}
