/*
 * Fills an NPC info panel. It activates the panel, sets the localized name and intro by Npcid, and
 * builds a rich-text block of health, hunger and thirst.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class NPCStatusNode : MonoBehaviour {

    public Text nameT;
    public Text StatusT;
    public Text introT;

    private NPC npc;

    public void UpdateStatusIntro(NPC _data)
    {
        gameObject.SetActive(true);
        npc = _data;

        nameT.text = LanguageSeting.GetName(_data.Npcid);
        introT.text = LanguageSeting.GetIntro(_data.Npcid);

        string strHealth = LanguageSeting.GetString(20016);
        string strHunger = LanguageSeting.GetString(20018);
        string strThirst = LanguageSeting.GetString(20019);

        string status = string.Empty;
        // Each value sits inside a colour tag, and sections are separated by a blank line; e.g.
        // health 80 shows as the label, a colon and a coloured 80.
        status =  status + strHealth + ":      <color=#CB1E42FF>" + _data.Health + "</color>\n\n";
        status =  status + strHunger + ":      <color=#D17D31FF>" + _data.Hunger + "</color>\n\n";
        status += strThirst + ":   <color=#00BFC8FF>" + _data.Thirst + "</color>";
        StatusT.text = status;
    }



}
