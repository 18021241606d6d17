// Stand-in for the Unity engine and its Java side, not rebuilt: prints each static Java call.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public enum RuntimePlatform { Android, WindowsPlayer }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
    }

    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject : IDisposable
    {
        public readonly string Name;

        public AndroidJavaObject(string name)
        {
            Name = name;
        }

        public void Call(string methodName, AndroidJavaRunnable runnable)
        {
            // Unity calls the named Java method; this ignores the name and runs the runnable
            // immediately.
            runnable();
        }

        public override string ToString()
        {
            return Name;
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            // Unity reads the field; this builds a name.
            return (T)(object)new AndroidJavaObject(Name + "." + fieldName);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Console.WriteLine(Name + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }
}
