/*
 * Keeps this UI element over the follow transform every frame while the NPC held in
 * UINPCDirector.curNPC is roughly in front of the main camera. curNPC must be set while this
 * component is active, because Update reads it without a check.
 */
using UnityEngine;

public class NPCUI : MonoBehaviour {

    public Transform follow;
    private Camera m_camera;
    private bool is_render;
    private Transform npc_transform;

    private RectTransform _rect;
    private Vector2 rect_anchor = new Vector2();

    void Start()
    {
        _rect = GetComponent<RectTransform>();
        m_camera = Camera.main;
    }

    void Update()
    {
        npc_transform = UINPCDirector.mInstance.curNPC.transform;

        // The horizontal vector is not normalised, so the 0.2 threshold scales with distance; e.g.
        // an NPC 5 units straight ahead gives 5, while one to the side or behind gives 0 or less,
        // and the label then keeps its last position.
        if (Vector3.Dot(m_camera.transform.forward, new Vector3(npc_transform.position.x - m_camera.transform.position.x, 0, npc_transform.position.z - m_camera.transform.position.z)) > 0.2f)
        {
            Vector2 screenPos = m_camera.WorldToScreenPoint(follow.position);
            // Converts pixels to a centred 1136 by 640 layout; e.g. the screen centre maps to (0,
            // 0) and the right edge maps to x = 568.
            screenPos.x = (screenPos.x / Screen.width - 0.5f) * 1136;
            screenPos.y = (screenPos.y / Screen.height - 0.5f) * 640;
            rect_anchor.x = screenPos.x;
            rect_anchor.y = screenPos.y;
            _rect.anchoredPosition = rect_anchor;
        }
    }
    
}
