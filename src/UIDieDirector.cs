/*
 * Runs the death screen. PlayerDie gathers the days survived, zombies killed and letters
 * collected, shows them, and pays a coin reward. It then switches to the die canvas, greys the
 * camera and starts two coroutines. One coroutine animates the saving dots. The other saves
 * halfway through delay_exit and exits at its end, unless OnBtnClose stops both and does the save
 * and exit at once.
 */
using System.Text;
using UnityEngine;
using System.Collections;
using ProtoData;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using System;

public class UIDieDirector : MonoBehaviour
{
    public static UIDieDirector mInstance;

    public Text survivalDayT;  //生存天数
    public Text killzombieT;   //击杀僵尸数
    public Text letterT;       //信件收集率
    public Text rewardGoldT;
    public Text savingT;

    private int survivalDay;
    private int zombieKilledNum;
    private int letterCollectNum;


    public float delay_exit = 5;
    // Use this for initialization
    void Awake()
    {
        mInstance = this;
    }

    public void PlayerDie()
    {
        //数据
        survivalDay = SceneWeatherControl.mInstance.Current_Day;
        zombieKilledNum = GameDataKit.GetZombieKill_Number();
        //信件
        letterCollectNum = UINotebookDirector.mInstance.curletterStatusDic.Count;

        //UI
        string survivalDay_string = survivalDay.ToString();
        string zombieKilledNum_string = zombieKilledNum.ToString();
        // The letter count is divided by 11 and cut to a whole percent. For example, 3 letters
        // give 0.2727, then 27, shown as "27 %".
        float letterRate = (float)letterCollectNum / 11;
        float letterRate_toShow = (Int32)(letterRate * 100);
        string letterRate_string = letterRate_toShow.ToString() + " %";

        survivalDayT.text = survivalDay_string;
        killzombieT.text = zombieKilledNum_string;
        letterT.text = letterRate_string;

        //加钱哦
        int reward = CalcRewardGold();
        rewardGoldT.text = reward.ToString();
        // Coins are granted once here, before either the timed save or OnBtnClose runs.
        GameDataKit.AddCoin(reward);

        UIGameDirector.mInstance.ToDieView();
        GameSaveDirector.is_dead = true;

        //grayscale screen
        Camera.main.gameObject.GetComponent<Grayscale>().enabled = true;

        StartCoroutine(IESaving());
        StartCoroutine(waitToSaveDate());
    }

    /// <summary>
    /// Pays 50 for each day past the third, 10 for each kill, and 20 for each letter when more than
    /// one letter was found. For example, 5 days, 7 kills and 3 letters give 100 + 70 + 60 = 230. A
    /// single letter adds nothing.
    /// </summary>
    private int CalcRewardGold()
    {
        int coin = 0;

        if (survivalDay > 3)
        {
            coin += (survivalDay - 3) * 50;
        }

        coin += zombieKilledNum * 10;


        if (letterCollectNum > 1)
        {
            coin += (letterCollectNum) * 20;
        }


       return coin;
    }

    public void OnBtnShowReward()
    {
        Debug.Log("wait for google ");
    }

    public void OnBtnClose()
    {
        // Leaves at once: the timed save and exit stop, and the dead save is written once.
        StopAllCoroutines();
        GameSaveDirector.is_dead = true;
        GameSaveDirector.mInstance.SaveDataAfterSeconds();
        UIMenuDirector.mInstance.WaitToExit();
    }

    #region Dengdengdeng

    /// <summary>
    /// Loops until the coroutines are stopped, adding ". " every half second and clearing after
    /// five, so the text cycles from one dot to five.
    /// </summary>
    IEnumerator IESaving()
    {
        StringBuilder stringbuilder = new StringBuilder();
        int i = 0;

        while (true)
        {
            if (i == 5)
            {
                i = 0;
                stringbuilder.Remove(0, stringbuilder.Length);
            }

            stringbuilder.Append(". ");
            savingT.text = stringbuilder.ToString();
            i++;            

            yield return new WaitForSeconds(0.5f);
        }
    }
    #endregion

    /// <summary>
    /// With delay_exit at 5, the save starts after 2.5 s and the exit after 5 s.
    /// </summary>
    IEnumerator waitToSaveDate()
    {
        yield return new WaitForSeconds(delay_exit/2);
        GameSaveDirector.mInstance.SaveDataAfterSeconds();
        yield return new WaitForSeconds(delay_exit / 2);

        UIMenuDirector.mInstance.WaitToExit();
    }

    void OnDestroy()
    {
        mInstance = null;
    }    
}
