/*
 * Holds the in-app purchase product identifiers as string constants in three groups (gift packs,
 * packs and feature unlocks), all sharing the "survivor.iap." prefix. Each new instance fills its
 * own IAPList with all sixteen identifiers in declaration order, so code that needs the whole
 * catalogue can walk that list instead of naming each constant.
 */
using System.Collections.Generic;
using UnityEngine;

public class GGIAPUtil
{
    //礼品包
    public const string greatercarepack = "survivor.iap.greatercarepack"; //更大的保健包
    public const string greatersurvivalpack = "survivor.iap.greatersurvivalpack"; //更大的生存包
    public const string survivorexpertpack = "survivor.iap.survivorexpertpack"; //求生专家包
    public const string mightyhuntingpack = "survivor.iap.mightyhuntingpack";//强大的狩猎包

    //礼包
    public const string minorcarepack = "survivor.iap.minorcarepack";//较小的保健包
    public const string mightycarepack = "survivor.iap.mightycarepack";//强大的保健包
    public const string supercarepack = "survivor.iap.supercarepack"; //特大保健包
    public const string minorsurvivalpack = "survivor.iap.minorsurvivalpack"; //较小生存包
    public const string mightysurvivalpack = "survivor.iap.mightysurvivalpack"; //强大的生存包
    public const string supersurvivalpack = "survivor.iap.supersurvivalpack"; //特大生存包
    public const string superweaponpack = "survivor.iap.superweaponpack"; //特大武器包
    public const string majordecorationpack = "survivor.iap.majordecorationpack"; //重要的装饰包

    //功能解锁
    public const string unlockcombinationhandbook = "survivor.iap.unlockcombinationhandbook"; //解锁组合手册
    public const string restorearchive = "survivor.iap.restorearchive"; //恢复一项存档
    public const string addonearchiveslot = "survivor.iap.addonearchiveslot"; //扩展一项存档栏
    public const string addthreearchiveslot = "survivor.iap.addthreearchiveslot"; //扩展三项存档栏


    /// <summary>
    /// Public and mutable, so callers can change it after construction; it is empty until the
    /// constructor body runs.
    /// </summary>
    public List<string> IAPList = new List<string>() ;
    /// <summary>
    /// Adds each constant exactly once, in declaration order; a new constant missing from this list
    /// would not appear in IAPList.
    /// </summary>
    public GGIAPUtil()
    {
        IAPList.Add(greatercarepack);
        IAPList.Add(greatersurvivalpack);
        IAPList.Add(survivorexpertpack);
        IAPList.Add(mightyhuntingpack);
        IAPList.Add(minorcarepack);
        IAPList.Add(mightycarepack);
        IAPList.Add(supercarepack);
        IAPList.Add(minorsurvivalpack);
        IAPList.Add(mightysurvivalpack);
        IAPList.Add(supersurvivalpack);
        IAPList.Add(superweaponpack);
        IAPList.Add(majordecorationpack);
        IAPList.Add(unlockcombinationhandbook);
        IAPList.Add(restorearchive);
        IAPList.Add(addonearchiveslot);
        IAPList.Add(addthreearchiveslot);
    }
}
