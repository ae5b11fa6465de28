using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using OtherLoader;
using UnityEngine;
using Logger = BepInEx.Logging.Logger;

namespace Dorlaren.Fort_Pistols {
    [BepInPlugin("Dorlaren.Fort_Pistols", "Fort_Pistols", "1.0.0")]
    public partial class Fort_PistolsPlugin : BaseUnityPlugin {
        private static readonly string BasePath;
        internal static new BepInEx.Logging.ManualLogSource Logger;

        private void Awake() {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets() {
            // Patches are applied before the asset pack is registered.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Dorlaren.Fort_Pistols");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Dorlaren.Fort_Pistols", "", "", "fort_pistols", "");
        }
        /// <summary>
        /// BasePath is the folder holding this plugin's DLL, set once before any instance exists,
        /// so the asset registration always looks beside the DLL.
        /// </summary>
        static Fort_PistolsPlugin() { BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
    }
}
