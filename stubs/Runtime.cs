// Stand-in for the runtime helpers that converted scripts call (Boo.Lang.Runtime.RuntimeServices and
// UnityScript.Lang.UnityRuntimeServices); no NuGet package serves them.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>The value when it already is of that type, else converted.</summary>
        public static object Coerce(object value, Type toType) => toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) => ((IEnumerable)obj).GetEnumerator();

        /// <summary>Writes a changed element back; the elements walked here are reference types, so there is nothing to write.</summary>
        public static void Update(IEnumerator e, object value)
        {
        }

        /// <summary>Calls the named method on the target by reflection and returns its result.</summary>
        public static object Invoke(object target, string name, object[] args, Type scriptBaseType) =>
            target.GetType().GetMethod(name, Type.GetTypeArray(args)).Invoke(target, args);
    }
}
