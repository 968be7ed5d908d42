/*
 * While a torch exists, it enables the Light on the main camera or its children, lowers
 * PlayerInfo's tmp Durable by one each second and refreshes the bag UI with it. It disables that
 * light when destroyed.
 */
using UnityEngine;

public class TorchLogic : MonoBehaviour
{
    Camera cam;
    float time;
    void Start()
    {
        if (!cam)
        {
            cam = GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
        }
        cam.GetComponentInChildren<Light>().enabled = true;
    }

    void Update()
    {
        time += Time.deltaTime;
        if (time > 1)
        {
            time = 0;
            PlayerInfo.mInstance.tmp.Durable--;//火把熄灭
            UIBagDirector.mInstance.UpdateEquipmentArribute(PlayerInfo.mInstance.tmp);
        }
    }
    /// <summary>
    /// 摧毁前调用
    /// </summary>
    void OnDestroy()
    {
        cam.GetComponentInChildren<Light>().enabled = false;
    }
}
