#:project ../src/Fort_Pistols.csproj
#:property PublishAot=false
// The game's part: BepInEx creates each plugin, Unity sends Awake; then OtherLoader's registrations.
using System.Reflection;

foreach (var type in typeof(BepInEx.BepInPlugin).Assembly.GetTypes()) {
    if (type.GetCustomAttribute<BepInEx.BepInPlugin>() == null) continue;
    var plugin = Activator.CreateInstance(type);
    type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
}
foreach (var load in OtherLoader.OtherLoader.DirectLoads)
    Console.WriteLine(string.Join(" | ", load));
