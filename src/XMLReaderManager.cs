/*
 * Loads sixteen XML text assets into lists of value arrays once, in Awake, and exposes them
 * through a static instance. ParseXMLText splits strings rather than parsing XML. It cuts the text
 * at each '>' and keeps each tag's quoted values, skipping the first two and last two pieces.
 */
using UnityEngine;
using System.Collections.Generic;

public class XMLReaderManager : MonoBehaviour {

	public static XMLReaderManager mInstance;

	public TextAsset xmldataAllItem;
	public TextAsset xmldataDrugItem;
	public TextAsset xmldataFoodItem;
	public TextAsset xmldataWeaponItem;
	public TextAsset xmldataArmorItem;
	public TextAsset xmldataCarItem;
	public TextAsset xmldataToolItem;
	public TextAsset xmldataStaffItem;
	public TextAsset xmldataLetterItem;
	public TextAsset xmldataHandbookOriginItem;
	public TextAsset xmldataHandbookTargetItem;
	public TextAsset xmldataHandbookNPCOriginItem;
	public TextAsset xmldataHandbookNPCTargetItem;
	public TextAsset xmldataResolveItem;
	public TextAsset xmldataLanguage;
	public TextAsset xmldataAppPurchaseItem;

	public List<string[]> allItemDatalist = new List<string[]>();

	public List<string[]> drugDataList = new List<string[]>();
	public List<string[]> foodDataList = new List<string[]>();
	public List<string[]> weaponDataList = new List<string[]>();
	public List<string[]> armorDataList = new List<string[]>();
	public List<string[]> carDataList = new List<string[]>();
	public List<string[]> toolDataList = new List<string[]>();
	public List<string[]> staffDataList = new List<string[]>();
	public List<string[]> letterDataList = new List<string[]>();
	public List<string[]> handbookOriginDataList = new List<string[]>();
	public List<string[]> handbookTargetDataList = new List<string[]>();
	public List<string[]> handbookNPCOriginDataList = new List<string[]>();
	public List<string[]> handbookNPCTargetDataList = new List<string[]>();
	public List<string[]> resolveDataList = new List<string[]>();
	public List<string[]> appPurchaseDataList = new List<string[]>();

	public List<string[]> languageDataList = new List<string[]>();

	/// <summary>
	/// Parsing here lets other components read the lists from their own Start. All sixteen
	/// TextAsset fields must be assigned, since ReadAllItemList reads .text from each.
	/// </summary>
	void Awake(){
		mInstance = this;
		ReadAllItemList();
	}

	private void ReadAllItemList(){
		allItemDatalist = ParseXMLText(xmldataAllItem.text);

		drugDataList = ParseXMLText(xmldataDrugItem.text);
		foodDataList = ParseXMLText(xmldataFoodItem.text);
		weaponDataList = ParseXMLText(xmldataWeaponItem.text);
		armorDataList = ParseXMLText(xmldataArmorItem.text);
		carDataList = ParseXMLText(xmldataCarItem.text);
		toolDataList = ParseXMLText(xmldataToolItem.text);
		staffDataList = ParseXMLText(xmldataStaffItem.text);
		letterDataList = ParseXMLText(xmldataLetterItem.text);
		handbookOriginDataList = ParseXMLText(xmldataHandbookOriginItem.text);
		handbookTargetDataList = ParseXMLText(xmldataHandbookTargetItem.text);
		handbookNPCOriginDataList = ParseXMLText(xmldataHandbookNPCOriginItem.text);
		handbookNPCTargetDataList = ParseXMLText(xmldataHandbookNPCTargetItem.text);
		resolveDataList = ParseXMLText (xmldataResolveItem.text);
		appPurchaseDataList = ParseXMLText (xmldataAppPurchaseItem.text);

		languageDataList = ParseXMLText (xmldataLanguage.text);
	}

	void OnDestroy(){
		mInstance = null;
	}

	private List<string[]> ParseXMLText(string text){
		string[] separators1 = new string[]{">"};
		// Each piece ends just before a '>', so an item tag such as <item id="1" name="Axe"/>
		// becomes <item id="1" name="Axe"/ with a leading line break.
		string[] lines = text.Split(separators1, System.StringSplitOptions.None);
		List<string[]> list = new List<string[]>();
		
		// The text is taken to be a declaration, the root's opening tag, the item tags, the root's
		// closing tag and the text after it. With that layout, pieces 0 and 1 and the last two are
		// not items. For such a file holding one item, the five pieces yield one row.
		for(int i = 2;i < lines.Length - 2;i++){
			string[] separators = new string[]{"\""};
			string[] parts = lines[i].Trim().Split(separators, System.StringSplitOptions.None);
			// Odd-indexed parts lie between quote pairs, so a tag with n quoted attributes gives n
			// values in attribute order, and the attribute names are dropped. For <item id="1"
			// name="Axe"/ there are 5 parts, giving the values 1 and Axe.
			string[] value = new string[(parts.Length - 1)/2];
			for(int j = 0;j < (parts.Length - 1)/2;j++){
				value[j] = parts[2 * j + 1];
			}
			list.Add(value);
		}
		
		return list;
	}
}
