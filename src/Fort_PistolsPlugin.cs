/*
 * Once the plugin's Awake runs, passes OtherLoader the folder holding this plugin's assembly,
 * together with an identifier and the "fort_pistols" name.
 */
using BepInEx;
using OtherLoader;
using System.IO;
using System.Reflection;

using UnityEngine;

public partial class Fort_PistolsPlugin : BaseUnityPlugin
{
    private static readonly string BasePath;

    private void Awake()
    {
        LoadAssets();
    }

    private void LoadAssets()
    {
        OtherLoader.OtherLoader.RegisterDirectLoad(
            BasePath,
            "Dorlaren.Fort_Pistols",
            "",
            "",
            "fort_pistols",
            ""
        );
    }
    static Fort_PistolsPlugin()
    {
        // The static constructor runs before any instance exists, so BasePath is already set when
        // Awake calls LoadAssets.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

}
