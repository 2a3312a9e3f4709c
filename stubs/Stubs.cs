// Stand-in for the game, its BepInEx, UnityEngine and OtherLoader.
using System;
using System.IO;
using System.Reflection;

// Loads the assembly named by the first argument, creates each type marked BepInPlugin and calls
// its non-public Awake directly.
foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
{
    if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
    {
        type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
    }
}

namespace UnityEngine
{
    public class MonoBehaviour;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace BepInEx
{
#pragma warning disable CS9113
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid) : Attribute;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine($"{guid} loads {Path.Combine(folderPath, loadFirst)}");
        }
    }
}
