/*
 * Runs a generator that powers nearby spotlights: objects within 4 units whose name contains
 * "Spotlight" are switched on when it starts and off once durability runs out. LiveTime drains
 * durability by 1 per tick and writes "0" into the install save data when the generator stops;
 * starting writes "1". ActiveFromSaveData restarts a generator saved as "1" while keeping its
 * saved durability.
 */
using System;
using UnityEngine;

public class GeneratorLogic : MonoBehaviour
{
    private void Awake()
    {
        this.sceneItemControl = base.GetComponent<SceneItemControl>();
    }

    private void Start()
    {
        // Start switches the generator on whatever state was restored before it, without refilling
        // durability.
        this.isStart = true;
        base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "1";
        Collider[] colliders = Physics.OverlapSphere(base.transform.position, 4f);
        foreach (Collider collider in colliders)
        {
            if (collider.gameObject.name.Contains("Spotlight"))
            {
                // Every collider whose object name contains "Spotlight" must carry a
                // SpotlightLogic component.
                collider.gameObject.GetComponent<SpotlightLogic>().LightOn();
            }
        }
        // The first tick comes after 30 s and then one tick each second. From durability 100, the
        // lights go off after about 130 s. A tick already scheduled (a restored generator) is
        // replaced, not doubled.
        base.CancelInvoke("LiveTime");
        base.InvokeRepeating("LiveTime", 30f, 1f);
    }

    private void Update()
    {
    }

    /// <summary>
    /// Each tick with durability above 0 subtracts 1. The tick that first finds 0 turns off the
    /// nearby spotlights, stops the schedule and saves "0".
    /// </summary>
    private void LiveTime()
    {
        if (this.sceneItemControl.sceneItem.Property.durability > 0)
        {
            this.sceneItemControl.sceneItem.Property.durability--;
        }
        else
        {
            this.isStart = false;
            Collider[] colliders = Physics.OverlapSphere(base.transform.position, 4f);
            foreach (Collider collider in colliders)
            {
                if (collider.gameObject.name.Contains("Spotlight"))
                {
                    collider.gameObject.GetComponent<SpotlightLogic>().LightOff();
                }
            }
            base.CancelInvoke("LiveTime");
            base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "0";
        }
    }

    /// <summary>
    /// Refills durability to 100 (any value of 0 or more becomes 100). It cancels before
    /// scheduling, so repeated calls keep a single 30 s-then-1 s LiveTime schedule.
    /// </summary>
    public void GeneratorOn()
    {
        if (!this.sceneItemControl)
        {
            this.sceneItemControl = base.GetComponent<SceneItemControl>();
        }
        int durability = this.sceneItemControl.sceneItem.Property.durability;
        durability += 100;
        durability = Mathf.Min(durability, 100);
        this.sceneItemControl.sceneItem.Property.durability = durability;
        this.isStart = true;
        base.CancelInvoke("LiveTime");
        base.InvokeRepeating("LiveTime", 30f, 1f);
        Collider[] colliders = Physics.OverlapSphere(base.transform.position, 4f);
        foreach (Collider collider in colliders)
        {
            if (collider.gameObject.name.Contains("Spotlight"))
            {
                collider.gameObject.GetComponent<SpotlightLogic>().LightOn();
            }
        }
        base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "1";
    }

    /// <summary>
    /// Reads durability before GeneratorOn refills it and writes it back afterwards, so a restored
    /// generator resumes at its saved durability. Relies on Awake having set sceneItemControl,
    /// since this method does not fetch it.
    /// </summary>
    public void ActiveFromSaveData(string data)
    {
        int durability = this.sceneItemControl.sceneItem.Property.durability;
        if (data == "1")
        {
            this.GeneratorOn();
        }
        this.sceneItemControl.sceneItem.Property.durability = durability;
    }

    private SceneItemControl sceneItemControl;

    public bool isStart;

    public string name = "Generator";
}
