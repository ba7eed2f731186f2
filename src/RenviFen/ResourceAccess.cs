/*
 * Returns the assembly containing this class, calling GetExecutingAssembly on each read.
 */
using System.Reflection;
using System.Resources;
using QuickPaster;

namespace RenviFen
{
    public class ResourceAccess
    {
        public static System.Reflection.Assembly ResourceAssembly
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly();
            }
        } 
    }
}
