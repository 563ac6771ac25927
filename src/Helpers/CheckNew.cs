/*
 * Gives the name and version of the running assembly through reflection.
 */
using System.Reflection;

namespace CRM
{
    /// <summary>
    /// 版本檢查: 目前執行中的版本
    /// </summary>
    public class CheckNew
    {
        public AssemblyName AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName(); }
        }
    }
}
