// Stand-in for Unity's bridge to Android's Java classes (UnityEngine.AndroidJavaObject): making
// one prints its Java class and arguments, which is how a toast shows here.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            Console.WriteLine("Java " + className + ": " + string.Join(", ", args));
        }
    }
}
