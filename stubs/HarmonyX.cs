// Stand-in for the one member of HarmonyX that the plug-in calls and Lib.Harmony lacks. Lib.Harmony
// does the patching.
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        extension(Harmony)
        {
            /// <summary>
            /// Makes a Harmony instance with the id and applies every patch class in the assembly.
            /// </summary>
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                var harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
