// Stand-in for the Windows PowerShell console host, which does not run here. It takes
// -Command "<command>; <command>" and runs its commands in turn as PowerShell would:
// Add-PSSnapin <Name> loads the assembly that installutil registered under that name, and
// <Verb-Noun> runs that cmdlet of the loaded snap-ins and prints what it wrote as Format-List does,
// or the error that ended it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using Microsoft.Win32;

namespace PowerShellHost
{
    internal static class Program
    {
        private static readonly List<Assembly> snapIns = new List<Assembly>();

        private static int Main(string[] args)
        {
            int at = Array.FindIndex(args, a => a.Equals("-Command", StringComparison.OrdinalIgnoreCase));
            if (at < 0 || at + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: powershell -Command \"Add-PSSnapin <Name>; <Verb-Noun>\"");
                return 2;
            }
            string script = string.Join(" ", args.Skip(at + 1));
            foreach (string command in script.Split(';').Select(c => c.Trim()).Where(c => c.Length > 0))
            {
                if (!Run(command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))
                {
                    return 1;
                }
            }
            return 0;
        }

        private static bool Run(string[] words)
        {
            if (words[0].Equals("Add-PSSnapin", StringComparison.OrdinalIgnoreCase))
            {
                return AddSnapIn(words.Length > 1 ? words[1] : "");
            }
            Type cmdlet = snapIns.SelectMany(a => a.GetTypes()).FirstOrDefault(t => IsCmdlet(t, words[0]));
            if (cmdlet == null)
            {
                Console.Error.WriteLine(words[0] + " : The term '" + words[0] + "' is not recognized as the name of a cmdlet, function, script file, or operable program. Check the spelling of the name, or if a path was included, verify that the path is correct and try again.");
                return false;
            }
            IEnumerable output;
            try
            {
                output = ((Cmdlet)Activator.CreateInstance(cmdlet)).Invoke();
            }
            catch (Exception e)
            {
                // An error that ends the cmdlet is shown as PowerShell shows it, and fails the command.
                Console.Error.WriteLine(words[0] + " : " + e.Message);
                return false;
            }
            foreach (object written in output)
            {
                PrintList(written);
            }
            Console.WriteLine();
            return true;
        }

        private static bool AddSnapIn(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PSSnapIn.SnapInsKey + name))
            {
                string module = key == null ? null : key.GetValue("ModuleName") as string;
                if (module == null)
                {
                    Console.Error.WriteLine("Add-PSSnapin : The Windows PowerShell snap-in '" + name + "' is not installed on this computer.");
                    return false;
                }
                Assembly assembly = Assembly.LoadFrom(module);
                if (!snapIns.Contains(assembly))
                {
                    snapIns.Add(assembly);
                }
                return true;
            }
        }

        private static bool IsCmdlet(Type type, string name)
        {
            CmdletAttribute attribute = type.GetCustomAttribute<CmdletAttribute>();
            return attribute != null && typeof(Cmdlet).IsAssignableFrom(type)
                && name.Equals(attribute.VerbName + "-" + attribute.NounName, StringComparison.OrdinalIgnoreCase);
        }

        // One "Name : value" line a property, the names padded alike, a blank line before each object.
        private static void PrintList(object written)
        {
            PropertyInfo[] properties = written.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            int width = properties.Max(p => p.Name.Length);
            Console.WriteLine();
            foreach (PropertyInfo property in properties)
            {
                Console.WriteLine(property.Name.PadRight(width) + " : " + Text(property.GetValue(written)));
            }
        }

        private static string Text(object value)
        {
            IEnumerable list = value as IEnumerable;
            if (list != null && !(value is string))
            {
                return "{" + string.Join(", ", list.Cast<object>()) + "}";
            }
            return value == null ? "" : value.ToString();
        }
    }
}
