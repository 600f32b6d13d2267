using System.Reflection;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    /// <summary>
    /// One usage report: which assembly is used, its version, and what was done with it.
    /// </summary>
    internal class RequestData
    {
        public RequestData(Assembly assembly, string action)
        {
            AssemblyName assemblyName = assembly.GetName();
            AssemblyName = assemblyName.Name;
            AssemblyVersion = assemblyName.Version.ToString();
            Action = action;
        }

        public string AssemblyName { get; }

        public string AssemblyVersion { get; }

        public string Action { get; }
    }
}
