// Part of the stand-in for winmm.dll (winmm.c beside this file): posts the MM_MCINOTIFY that the
// library reports when a "play ... notify" ends to the window it was given, as Windows' MCI does.
// On Mono a message reaches a form's WndProc from any thread through the internal XplatUI.PostMessage.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Winmm
{
    internal static class MciNotify
    {
        delegate void NotifyProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
        static readonly NotifyProc proc = Post;

        [DllImport("winmm.dll")]
        static extern void mciSetNotify(NotifyProc proc);

        // Runs when the program's assembly loads; Windows' own winmm posts its messages itself.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            try { mciSetNotify(proc); }
            catch { }
        }

        static void Post(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                MethodInfo post = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")
                    .GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
                post.Invoke(null, new object[] { hwnd, Enum.ToObject(post.GetParameters()[1].ParameterType, msg), wParam, lParam });
            }
            catch { }
        }
    }
}
