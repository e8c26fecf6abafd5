using System;
using System.Reflection;

namespace CapKey
{
    static internal class Utils
    {
        /// <summary>
        /// The version of the running assembly.
        /// </summary>
        internal static Version GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
