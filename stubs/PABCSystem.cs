// Stand-in for the PABCSystem runtime unit, which no package registry serves. It holds only the
// members that the program calls: console output and input, value formatting, the config table
// and the runtime's start-up.
namespace PABCSystem
{
    using System;
    using System.Collections.Generic;
    
    public class PABCSystem
    {
        public static bool IsConsoleApplication;
        public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();
        
        public static void Write(string s)
        {
            Console.Write(s);
        }
        
        public static void Writeln()
        {
            Console.WriteLine();
        }
        
        public static void Writeln(string s)
        {
            Console.WriteLine(s);
        }
        
        public static void Readln()
        {
            Console.ReadLine();
        }
        
        /// <summary>
        /// The value's text right-aligned in width characters: 1 with width 3 gives "  1".
        /// </summary>
        public static string FormatValue(object value, int width)
        {
            return Convert.ToString(value).PadLeft(width);
        }
    }
}

namespace PABCSystem_implementation______
{
    public class PABCSystem_implementation______
    {
        /// <summary>
        /// Applies the "full_locale" entry of __CONFIG__ as the current culture.
        /// </summary>
        public static void Initialize()
        {
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo(PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
        }
    }
}
