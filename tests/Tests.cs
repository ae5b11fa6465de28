/*
 * Calls the plugin's private Awake by reflection, as the game does, then checks the one
 * registration it leaves in the stubbed OtherLoader list.
 */
#:package xunit.v3@3.2.2
#:project ../src/Fort_Pistols.csproj
using System.Reflection;
using Xunit;

namespace Dorlaren.Fort_Pistols;

public class PluginTests {
    [Fact]
    public void AwakeRegistersTheAssetPackBesideTheDll() {
        var plugin = new Fort_PistolsPlugin();
        typeof(Fort_PistolsPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);

        var load = Assert.Single(OtherLoader.OtherLoader.DirectLoads);
        Assert.True(File.Exists(Path.Combine(load[0], "Fort_Pistols.dll")));
        // The slice skips the folder path checked above.
        Assert.Equal(new[] { "Dorlaren.Fort_Pistols", "", "", "fort_pistols", "" }, load[1..]);
    }
}
