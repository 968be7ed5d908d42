using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Tests
{
    // The data tables, loaded in-process through UserDataControl as the Start scene's launch does.
    public class DataTablesTests
    {
        // The launch, once for the class: UserDataControl reads the tables in its Start.
        static UserDataControl Launch()
        {
            // Once a load has run, the flag skips this block, so later calls reuse the instance
            // and the save folder set here.
            if (!UserDataControl.isExcelLoad)
            {
                Application.streamingAssetsPath = Player.Program.StreamingAssets();
                Application.persistentDataPath = Host.NewSave();
                // Whatever scene is asked for, the builder only creates one object carrying
                // UserDataControl.
                Runtime.SceneBuilder = name => { new GameObject("UserDataControl").AddComponent<UserDataControl>(); return true; };
                Runtime.LoadScene("Start");
                // Without this step, Start has not yet run, the tables stay unread and isExcelLoad
                // remains false.
                Runtime.Step(1f / 30f);
            }
            return UserDataControl.mInstance;
        }

        [Fact]
        public void LaunchLoadsEveryTableAndTheIdsTheCodeNames()
        {
            UserDataControl data = Launch();
            Assert.True(UserDataControl.isExcelLoad);

            string[] tables = { "TItem", "TDrug", "TFood", "TWeapon", "TArmor", "TTool", "TCar", "TStaff", "TLetter", "HandbookOrigin",
                "HandbookTarget", "NPCHandbookOrigin", "NPCHandbookTarget", "Resolve", "AppPurchase", "LanguageUnit" };
            // This array runs parallel to tables: loaded[i] must be the dictionary read from
            // tables[i], so both lists change together and in the same place.
            ICollection[] loaded = { data.allItemDic, data.drugDic, data.foodDic, data.weaponDic, data.armorDic, data.toolDic, data.carDic,
                data.staffDic, data.letterDic, data.handbookOriginDic, data.handbookTargetDic, data.NPCHandbookOriginDic,
                data.NPCHandbookTargetDic, data.resolveDic, data.appPurchaseDic, data.languageDic };
            for (int i = 0; i < tables.Length; i++)
            {
                string text = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "ExcelData", tables[i] + ".txt"));
                // Each record starts a line with "Unit {", so a file with 12 such lines needs 12
                // entries; the table name is the failure message.
                Assert.True(Regex.Matches(text, @"^Unit \{", RegexOptions.Multiline).Count == loaded[i].Count, tables[i]);
            }

            string[] named = { "200107", "200120", "200125", "200201", "200205", "200402", "200403", "200405", "200406", "200407",
                "500301", "500401", "500501", "500502", "500601", "500602", "500603", "500605", "500606", "500607", "900201", "900301", "900302" };
            foreach (string id in named)
            {
                Assert.True(data.allItemDic.ContainsKey(id), id);
                // GetName hands back the id itself when it finds no text (see "123" below), so a
                // different result shows the id has a name.
                Assert.NotEqual(id, LanguageSeting.GetName(id));
            }
            // Only these three names are kept, so other tools don't matter; sorting makes the
            // check independent of dictionary order.
            Assert.Equal(new[] { "Flint", "Gas", "Jack" }, data.toolDic.Values.Select(t => t.Name).Where(n => n == "Gas" || n == "Jack" || n == "Flint").OrderBy(n => n));
            Assert.Equal(new[] { "Pickup", "Police car", "Sedan" }, data.carDic.Values.Select(c => c.Name).OrderBy(n => n));
            // The keys must be exactly 0 to 14, with no gaps or extras.
            Assert.Equal(Enumerable.Range(0, 15), data.appPurchaseDic.Keys.OrderBy(k => k));
            Assert.Contains("{0}", LanguageSeting.GetString(20028));
        }

        [Fact]
        public void TextsComeFromTheTableOfTheIdsTypeInTheChosenLanguage()
        {
            UserDataControl data = Launch();
            // The ids come from different tables (food, tool, car, NPC handbook, letter), and each
            // must resolve through its own.
            Assert.Equal("Chips", LanguageSeting.GetName("200107"));
            Assert.Equal(data.toolDic["500101"].Intro, LanguageSeting.GetIntro("500101"));
            Assert.Equal("Pickup", LanguageSeting.GetName("600101"));
            Assert.Equal(data.NPCHandbookOriginDic["1001"].Name, LanguageSeting.GetName("1001"));
            Assert.Equal(data.letterDic["10000"].Intro, LanguageSeting.GetLetter("10000"));
            Assert.Equal("123", LanguageSeting.GetName("123"));
            // The language is static, so finally restores English even when an assert fails;
            // otherwise later tests would read Chinese texts.
            GlobalSetting.language = LanguageType.Chinese;
            try
            {
                Assert.Equal(data.languageDic[20027].Chinese, LanguageSeting.GetString(20027));
                Assert.Equal(data.foodDic["200107"].NameChinese, LanguageSeting.GetName("200107"));
            }
            finally
            {
                GlobalSetting.language = LanguageType.English;
            }
        }
    }
}
