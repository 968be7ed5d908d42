/*
 * Shows comic pages one at a time and advances on a button press or automatically after 2 seconds.
 * After the last page it loads the Loading scene with PlayerInfo as the next scene.
 */
using UnityEngine;

public class UIInterludeDirector : MonoBehaviour {

    /// <summary>
    /// 过场漫画对象
    /// </summary>
    public GameObject[] comicObjs;
    /// <summary>
    /// 当前播放到哪一张
    /// </summary>
    private int index_cur;

    void Start()
    {
        foreach (GameObject item in comicObjs)
        {
            item.SetActive(false);
        }
        // Needs at least one page in comicObjs.
        comicObjs[0].SetActive(true);

        index_cur = 0;

        Invoke("OnNextBtnPressed", 2);
    }

    /// <summary>
    /// 下一步按钮点击
    /// </summary>
    public void OnNextBtnPressed()
    {
        // Cancels the pending auto-advance so a manual press does not advance twice.
        if (IsInvoking())
        {
            CancelInvoke();
        }

        // On the last page the loading scene is requested and the method returns without
        // scheduling another advance.
        if (index_cur == comicObjs.Length - 1)
        {
            LoadingDirector.next = "PlayerInfo";
            LoadingDirector.lastScene = "ComicInterlude";
            Application.LoadLevel("Loading");//进度条
        }
        if (index_cur == comicObjs.Length - 1) 
            return;

        AudioSource.PlayClipAtPoint(Resources.Load("Sounds/UI/fanshu") as AudioClip, Camera.main.transform.position);

        comicObjs[index_cur].SetActive(false);

        index_cur++;
        if (index_cur < comicObjs.Length)
        {
            comicObjs[index_cur].SetActive(true);
        }

        Invoke("OnNextBtnPressed", 2);
    }
}
