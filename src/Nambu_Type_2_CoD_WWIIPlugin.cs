/*
 * Registers this plugin's asset folder with OtherLoader when BepInEx wakes it, keeping BepInEx's
 * logger in a static field.
 */
using BepInEx;
using BepInEx.Logging;
using OtherLoader;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Tortebex.Nambu_Type_2_CoD_WWII
{
    [BepInPlugin("Tortebex.Nambu_Type_2_CoD_WWII", "Nambu_Type_2_CoD_WWII", "1.0.0")]
    [BepInDependency("nrgill28.Sosig.OtherLoader")]
    public partial class Nambu_Type_2_CoD_WWIIPlugin : BaseUnityPlugin
    {
        internal new static ManualLogSource Logger;

        /// <summary>
        /// Folder of the plugin DLL, computed once when the class is first used.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            // Uses the same id as the BepInPlugin attribute and names one asset; the other
            // arguments are empty.
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Tortebex.Nambu_Type_2_CoD_WWII", "", "nambutype2codwwii", "", "");
        }
    }
}
