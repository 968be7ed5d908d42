/*
 * Runs the coin store shown before a new game, along with coin purchases made from the start
 * scene. Toggling an item records its catalogue index. Start begins a new game when nothing is
 * selected, or asks for confirmation to buy the selected package. CoinPurchase checks the price
 * against the coin balance. On success, ProcessingPurchaseSuccess sends indices 0 to 11 to TmpData
 * and a start-game popup, and indices 12 to 14 to unlock, restore and slot callbacks; it then
 * deducts the price and plays a sound.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class UIStoreDirector : MonoBehaviour {

    public static UIStoreDirector mInstance;

    public AudioClip audioClip;

    /// <summary>
    /// Catalogue indices below this are game packages; any other index is dispatched by its exact
    /// value.
    /// </summary>
    const int totalNum = 12;

    public Sprite selectSprite;
    public Sprite selectsSprite;

    Toggle cur_toggle;

    public GameObject selectedTipNode;
    public GameObject noSelectTipNode;
    public GameObject loadingTipNode;
    public GameObject purchaseFailTipNode;

    public Text selectedNodeText;

    Dictionary<int, ProtoData.AppPurchase> mApppurchaseDic = new Dictionary<int, ProtoData.AppPurchase>();

    /// <summary>
    /// -1 means no package is selected, which StartBtnPressed treats as starting without buying.
    /// </summary>
    int selectIndex = -1;

    void Awake()
    {
        mInstance = this;
    }

    void Start()
    {
        mApppurchaseDic = GameDataKit.GetAppPurchaseDictionary();
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    /// <summary>
    /// On deselect, selectIndex is cleared only if it still belongs to this item, so an off event
    /// arriving after another item turned on keeps the new choice.
    /// </summary>
    public void ItemToggleValueChanged(Toggle toggle)
    {
        if (toggle.isOn == true)
        {
            selectIndex = toggle.gameObject.GetComponent<UIIapItem>().index;
            toggle.gameObject.GetComponent<UIIapItem>().selectLogo.sprite = selectSprite;
            cur_toggle = toggle;
        }
        else
        {
            toggle.gameObject.GetComponent<UIIapItem>().selectLogo.sprite = selectsSprite;
            if (selectIndex == toggle.gameObject.GetComponent<UIIapItem>().index)
            {
                selectIndex = -1;
            }
            cur_toggle = null;
        }
    }

    public void BackBtnPressed()
    {
        UIStartDirector.mInstant.storeCanvas.gameObject.SetActive(false);
        UIStartDirector.mInstant.ToMain();
    }

    public void StartBtnPressed()
    {
        if (selectIndex == -1)
        {
            UIStartDirector.mInstant.NewGame_intoNextScene();
        }
        else
        {
            selectedTipNode.SetActive(true);
            string tip = LanguageSeting.GetString(20028);
            // The localized template takes the package name as its single format argument.
            selectedNodeText.text = string.Format(tip, mApppurchaseDic[selectIndex].NameChinese);
        }
    }

    public void NoSelectYesBtnPressed()
    {
        noSelectTipNode.SetActive(false);
    }

    public void NoSelectNoBtnPressed()
    {
    }

    public void SelectedYesBtnPressed()
    {
        cur_toggle = null;
        selectedTipNode.SetActive(false);
        BuyItem_UILogic(selectIndex);
    }

    public void SelectedNoBtnPressed()
    {
        selectedTipNode.SetActive(false);
        if (cur_toggle != null)
        {
            cur_toggle.isOn = false;
        }
    }

    public void CallBack_IAP_PackageBuy()
    {
        UIStartDirector.mInstant.TipsGeneralButton("购买完成,开始游戏", null, UIStartDirector.TipsButtonType.intoGame);
    }

    public void CallBack_IAP_PackageBuyFinial()
    {
        UIStartDirector.mInstant.TipsAllClear();
        UIStartDirector.mInstant.NewGame_intoNextScene();
    }

    public void FailToTryAgainBtnPressed()
    {
        purchaseFailTipNode.SetActive(false);
        BuyItem_UILogic(selectIndex);
    }

    public void FailToCancleBtnPressed()
    {
        purchaseFailTipNode.SetActive(false);
    }

    public void BuyItem_UILogic(int iapIndex)
    {
        CoinPurchase(selectIndex);
    }

    public void RestoreBtnPressed()
    {
    }

    public void ProcessingPurchaseSuccess(int iapIndex)
    {
        // Packages are stored in TmpData for the game scene before the start-game popup is shown.
        if (iapIndex >= 0 && iapIndex < totalNum)
        {
            TmpData.mInstance.data = mApppurchaseDic[iapIndex];
            mInstance.CallBack_IAP_PackageBuy();
        }
        else
        {
            switch (iapIndex)
            {
            case 12:
                UINotebookDirector.mInstance.CallBack_IAP_UnlockCombinationHandbook();
                break;
            case 13:
                UIStartDirector.mInstant.Callback_IAP_RestoreArchive();
                break;
            case 14:
                UIStartDirector.mInstant.Callback_IAP_AddOneArchiveSlot();
                break;
            default:
                break;
            }
        }

        // The price is looked up again after the dispatch, so the index must exist in the
        // catalogue.
        GameDataKit.ReduceCoin((int)mApppurchaseDic[iapIndex].Price);
        AudioSource.PlayClipAtPoint(audioClip, Camera.main.transform.position);
    }

    public void CoinPurchase(int iapId)
    {
        int price = (int)mApppurchaseDic[iapId].Price;
        string iapKey = mApppurchaseDic[iapId].IapKey;
        // Negative prices are rejected along with prices the coin balance cannot cover.
        if (price < 0 || !GameDataKit.JuageCoin(price))
        {
            string tip = LanguageSeting.GetString(20027);
            UIStartDirector.mInstant.TipsGeneralText(tip);
        }
        else
        {
            ProcessingPurchaseSuccess(iapId);
        }
    }

}
