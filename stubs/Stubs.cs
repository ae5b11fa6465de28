// Stand-ins for Unity, BepInEx and OtherLoader, not on this machine; Harmony's call goes on to Lib.Harmony.
using System.Collections.Generic;

namespace UnityEngine { public class MonoBehaviour { } }

namespace BepInEx {
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin : System.Attribute {
        /// <summary>
        /// Arguments are dropped here; BepInEx keeps them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource { }
    public static class Logger { }
}

namespace OtherLoader {
    public static class OtherLoader {
        public static readonly List<string[]> DirectLoads = new();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependancy, string loadFirst, string loadAny, string loadLast) {
            // Only records the call, unlike OtherLoader, which loads the bundles.
            DirectLoads.Add(new[] { folderPath, guid, dependancy, loadFirst, loadAny, loadLast });
        }
    }
}

namespace HarmonyLib {
    public static class HarmonyExtensions {
        extension(Harmony) {
            public static Harmony CreateAndPatchAll(System.Reflection.Assembly assembly, string harmonyInstanceId) {
                var harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
