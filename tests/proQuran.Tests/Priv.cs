using System.Reflection;
using Xunit;

// The forms and ClsQuran's shared state are used by one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace proQuran.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as their own events do.</summary>
    internal static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, All).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, All).Invoke(o, args);
    }
}
