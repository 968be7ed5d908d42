/*
 * Turns ids into display text for the current language, and every lookup falls back to handing its
 * key back instead of failing or returning null. GetName and GetIntro share Lookup, which first
 * resolves the id's category in the all-item table, reads the matching typed table, and only then
 * tries the NPC handbook. Pick then selects one of the row's two text columns.
 */
using System.Collections.Generic;
using ProtoData;

/// <summary>
/// Localised text: GetString reads LanguageUnit by id; GetName/GetIntro read the item tables by
/// the item's TItem.Type, or NPCHandbookOrigin for an NPC id; GetLetter reads TLetter. Chinese
/// when GlobalSetting.language is Chinese, English otherwise. An unknown id gives the id back.
/// </summary>
public static class LanguageSeting
{
    /// <summary>
    /// Keyed by int, unlike the other lookups; a miss returns the number's decimal text, so id 42
    /// shows as "42".
    /// </summary>
    public static string GetString(int id)
    {
        LanguageUnit unit;
        if (GameDataKit.GetLanguageDictionary().TryGetValue(id, out unit))
        {
            return Pick(unit.English, unit.Chinese);
        }
        return id.ToString();
    }

    public static string GetName(string id)
    {
        return Lookup(id, false);
    }

    public static string GetIntro(string id)
    {
        return Lookup(id, true);
    }

    public static string GetLetter(string id)
    {
        TLetter letter;
        if (GameDataKit.GetLetterDictionary().TryGetValue(id, out letter))
        {
            return Pick(letter.Intro, letter.IntroChinese);
        }
        return id;
    }

    /// <summary>
    /// Only Chinese selects the Chinese column; English, None and any other member get the English
    /// one.
    /// </summary>
    private static string Pick(string english, string chinese)
    {
        return GlobalSetting.language == LanguageType.Chinese ? chinese : english;
    }

    /// <summary>
    /// intro chooses the Intro pair of columns over the Name pair. An id found in the all-item
    /// table but missing from its typed table, or one whose Type string matches no case, breaks out
    /// of the switch and goes on to the NPC lookup.
    /// </summary>
    private static string Lookup(string id, bool intro)
    {
        TItem item;
        if (GameDataKit.GetAllItemDictionary().TryGetValue(id, out item))
        {
            // Type is compared as exact, case-sensitive text, so "drug" would match no case.
            switch (item.Type)
            {
                case "Drug":
                    TDrug drug;
                    if (GameDataKit.GetDrugDictionary().TryGetValue(id, out drug))
                    {
                        return intro ? Pick(drug.Intro, drug.IntroChinese) : Pick(drug.Name, drug.NameChinese);
                    }
                    break;
                case "Food":
                    TFood food;
                    if (GameDataKit.GetFoodDictionary().TryGetValue(id, out food))
                    {
                        return intro ? Pick(food.Intro, food.IntroChinese) : Pick(food.Name, food.NameChinese);
                    }
                    break;
                case "Weapon":
                    TWeapon weapon;
                    if (GameDataKit.GetWeaponDictionary().TryGetValue(id, out weapon))
                    {
                        return intro ? Pick(weapon.Intro, weapon.IntroChinese) : Pick(weapon.Name, weapon.NameChinese);
                    }
                    break;
                case "Armor":
                    TArmor armor;
                    if (GameDataKit.GetArmorDictionary().TryGetValue(id, out armor))
                    {
                        return intro ? Pick(armor.Intro, armor.IntroChinese) : Pick(armor.Name, armor.NameChinese);
                    }
                    break;
                case "Tool":
                    TTool tool;
                    if (GameDataKit.GetToolDictionary().TryGetValue(id, out tool))
                    {
                        return intro ? Pick(tool.Intro, tool.IntroChinese) : Pick(tool.Name, tool.NameChinese);
                    }
                    break;
                case "Staff":
                    TStaff staff;
                    if (GameDataKit.GetStaffDictionary().TryGetValue(id, out staff))
                    {
                        return intro ? Pick(staff.Intro, staff.IntroChinese) : Pick(staff.Name, staff.NameChinese);
                    }
                    break;
                case "Car":
                    // TCar has no Chinese columns.
                    TCar car;
                    if (GameDataKit.GetCarDictionary().TryGetValue(id, out car))
                    {
                        // Car text is the same in every language.
                        return intro ? car.Intro : car.Name;
                    }
                    break;
            }
        }
        // Reached by ids that are not items and by items whose text was not found; an NPC row
        // answers for either.
        NPCHandbookOrigin npc;
        if (GameDataKit.GetNPCHandbookOriginDictionary().TryGetValue(id, out npc))
        {
            return intro ? Pick(npc.Intro, npc.IntroChinese) : Pick(npc.Name, npc.NameChinese);
        }
        // A miss everywhere returns the id itself, as GetLetter does.
        return id;
    }
}
