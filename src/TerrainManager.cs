/*
 * Each frame, optionally sets cur_groundType from the dominant terrain texture under the player.
 */
using UnityEngine;

public class TerrainManager : MonoBehaviour
{
    public GroundType cur_groundType;
    public bool isOpenFootStep = false;
    GameObject m_player;

    void Start()
    {
        m_player = GameObject.FindGameObjectWithTag("Player");
    }

    void Update()
    {
        if (isOpenFootStep)
        {
            int mainTexture = TerrainSurface.GetMainTexture(m_player.transform.position);
            // The layer index is cast straight to GroundType, so the enum order has to follow the
            // terrain's texture layer order.
            cur_groundType = (GroundType)mainTexture;
        }
        RaycastHit hit;
        // Casts 5 units down from 2 units above the player; a hit on an object named "Water"
        // overrides the texture result.
        if (Physics.Raycast(m_player.transform.position + Vector3.up * 2, -Vector3.up, out hit, 5f)){}
        if (hit.collider == null)
            return;

        if (hit.collider.name == "Water")
        {
            cur_groundType = GroundType.water;
        }
    }
}
