// Stand-in for SerratedSharp.JSInteropHelpers (not served by NuGet here): GlobalJS.Console.Log hands
// its arguments to the browser console's log as they are; outside a browser it writes them to
// standard output.
using System.Runtime.InteropServices.JavaScript;

namespace SerratedSharp.JSInteropHelpers;

public static partial class GlobalJS
{
    public static partial class Console
    {
        public static void Log(params object[] args)
        {
            if (OperatingSystem.IsBrowser())
            {
                using var console = JSHost.GlobalThis.GetPropertyAsJSObject("console")!;
                using var log = console.GetPropertyAsJSObject("log")!;
                Apply(log, console, args.Select(a => a?.ToString()).ToArray());
            }
            else
            {
                System.Console.WriteLine(string.Join(" ", args));
            }
        }

        [JSImport("globalThis.Reflect.apply")]
        private static partial void Apply(JSObject function, JSObject thisArgument, string?[] arguments);
    }
}
