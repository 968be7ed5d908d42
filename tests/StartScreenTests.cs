using System.IO;
using Xunit;

namespace Tests
{
    public class StartScreenTests
    {
        [Fact]
        public void FirstLaunchGrantsCoinsOnce()
        {
            string save = Host.NewSave();
            string first = Host.Run(save, "wait 2", "show");
            Assert.Contains("Canvas/Canvas-main/Coin: 400", first);
            Assert.True(File.Exists(Path.Combine(save, "gameSystem.dat")));
            string second = Host.Run(save, "wait 2", "show");
            Assert.Contains("Canvas/Canvas-main/Coin: 400", second);
        }
    }
}
