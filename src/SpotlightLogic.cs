/*
 * Turns a spotlight's child Light object on and off. At start it switches the light on if any
 * collider within 4 units belongs to an object whose name contains Generator and whose
 * GeneratorLogic reports isStart.
 */
using UnityEngine;

public class SpotlightLogic : MonoBehaviour
{
    private SceneItemControl sceneItemControl;

    public bool isLight = false;//是否发光;
    public GameObject spotLight;
    public string name = "Spotlight";

    private void Awake()
    {
        sceneItemControl = GetComponent<SceneItemControl>();
    }

    // Use this for initialization
    void Start()
    {
        Collider[] colliders = Physics.OverlapSphere(transform.position, 4);
        foreach (var c in colliders)
        {
            GameObject go = c.gameObject;
            if (go.name.Contains("Generator"))
            {
                if (go.GetComponent<GeneratorLogic>().isStart)
                {
                    LightOn();
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
    }


    public void LightOn()
    {
        // The isLight check makes repeated calls do nothing. The child named Light is looked up
        // only while spotLight is unassigned, and it must be a direct child for transform.Find to
        // reach it.
        if (!isLight)
        {
            if (!spotLight)
                spotLight = transform.Find("Light").gameObject;
            spotLight.SetActive(true);
            isLight = true;
        }
    }
    public void LightOff()
    {
        if (isLight)
        {
            if (!spotLight)
                spotLight = transform.Find("Light").gameObject;
            spotLight.SetActive(false);
            isLight = false;
        }
    }
}
