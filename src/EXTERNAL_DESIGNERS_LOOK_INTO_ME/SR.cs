/*
 * Looks up the design assembly's strings by name through one shared resource manager.
 */
using System.Resources;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    /// <summary>
    /// The design assembly's strings, kept in Strings.restext.
    /// </summary>
    internal static class SR
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, namespace included, or
        /// lookups throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager _resourceManager = new ResourceManager("Infragistics.Controls.Grids.XamSpreadsheetDesign.Strings", typeof(SR).Assembly);

        public static string GetString(string name)
        {
            // Uses the current UI culture and returns null for a name the resources lack.
            return _resourceManager.GetString(name);
        }
    }
}
