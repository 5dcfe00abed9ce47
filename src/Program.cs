/*
 * Passes command-line arguments to two native functions in Dante_API.dll: the first argument names
 * a device, the second picks "interface" or "sysreset", and the rest go to that function.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DanteListener
{
    static class Program
    {
        [DllImport("Dante_API.dll", EntryPoint = "SysReset", CharSet = CharSet.Ansi)]
        public static extern int SysReset(string devName, string arg);
        [DllImport("Dante_API.dll", EntryPoint = "GetInterface", CharSet = CharSet.Ansi)]
        public static extern int GetInterface(string devName, int argc, IntPtr[] argv);
        /// <summary>
        /// Copies each argument into unmanaged ANSI memory, passes the pointer array to the native
        /// overload, then frees each copy.
        /// </summary>
        public static int GetInterface(string devName, string[] args)
        {
            var argv = new IntPtr[args.Length];
            for (int i = 0; i < args.Length; i++)
                argv[i] = Marshal.StringToHGlobalAnsi(args[i]);
            int result = GetInterface(devName, args.Length, argv);
            for (int i = 0; i < args.Length; i++)
                Marshal.FreeHGlobal(argv[i]);
            return result;
        }
        [STAThread]
        private static void Main(string[] arg)
        {
            List<string> commandArgs;
            int i;
            if ((arg != null) && (arg.Length > 1))
            {
                commandArgs = new List<string>();
                // For "dev interface a b", commandArgs becomes {"a", "b"}.
                for (i = 2; i < arg.Length; i++)
                    commandArgs.Add(arg[i]);
                // Other command words, or "sysreset" without a third argument, do nothing; native
                // return codes are ignored.
                if (arg[1] == "interface")
                    GetInterface(arg[0], commandArgs.ToArray());
                else if ((arg[1] == "sysreset") && (arg.Length > 2))
                    SysReset(arg[0], arg[2]);
            }
        }
    }
}
