/*
 * Chops a tree: each Damaged call takes blood toward 0 and shifts tree_part along world y by
 * cutLength × damage / 100, so 25 damage moves it 0.085 and a full 100 totals 0.34. At 0 it untags
 * the three colliders and makes tree_part a physics body pushed at topPos along the camera root's
 * forward. It then drops items after 2 seconds and destroys itself after 30.
 */
using UnityEngine;

public class TreeLogic : MonoBehaviour
{
    public GameObject tree_part;
    public Transform topPos;
    public GameObject collider_01;
    public GameObject collider_02_01;
    public GameObject collider_02_02;

    float cutLength = 0.34f;//25厘米/高度
    public float blood = 100;

    public void Damaged(float damage)
    {
        if (blood > 0)
        {
            blood -= damage;
            blood = Mathf.Max(0, blood);//防止掉到负数

            //向下移动
            tree_part.transform.position += new Vector3(0, cutLength * damage * 0.01f, 0);

            if (blood == 0)//倒下
            {
                //bug 防止再次打这个树导致融合
                collider_01.tag = "Untagged";
                collider_02_01.tag = "Untagged";
                collider_02_02.tag = "Untagged";

                Invoke("TreeStaffDrop", 2);

                //变成刚体
                tree_part.AddComponent<Rigidbody>().isKinematic = false;
                //推力
                tree_part.GetComponent<Rigidbody>().AddForceAtPosition(Camera.main.transform.root.forward * 3, topPos.position);
                //定时器30s销毁
                Destroy(this.gameObject, 30);
            }
        }
    }
    void TreeStaffDrop()
    {
        // The int overload of Random.Range excludes 4, so each call drops 1 to 3 items.
        int count = Random.Range(1, 4);
        for (int i = 0; i < count; i++)
        {
            SceneItemThrowout.mInstance.ItemThrow(900301, SceneItemType.staff, 1, new ProtoData.BagItem());
        }
    }
}
