// Stand-in for the Unity engine, which is not rebuilt here: only the members this project calls.
// AndroidJavaObject and AndroidJavaClass play the bridge to the Android side, whose classes live
// in this assembly under their full Java names.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        WindowsEditor,
        Android
    }

    public static class Application
    {
        // Settable, so that the example (which plays the phone) and the tests choose the platform.
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;
    }

    public class AndroidJavaObject
    {
        private readonly object instance;

        public AndroidJavaObject(string className, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                throw new InvalidOperationException("No Java bridge off Android");
            }
            instance = Activator.CreateInstance(typeof(AndroidJavaObject).Assembly.GetType(className, true), args);
        }

        public void Call(string methodName, params object[] args)
        {
            Call<object>(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
        }
    }

    public class AndroidJavaClass
    {
        private readonly Type type;

        public AndroidJavaClass(string className)
        {
            type = typeof(AndroidJavaClass).Assembly.GetType(className, true);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public float value;
    }
}
