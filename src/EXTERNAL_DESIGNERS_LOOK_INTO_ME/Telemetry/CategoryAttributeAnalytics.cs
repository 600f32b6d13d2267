using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    /// <summary>
    /// A property category that reports the control when the property window first reads it.
    /// </summary>
    internal class CategoryAttributeAnalytics : CategoryAttribute
    {
        private readonly Assembly _assembly;
        private readonly string _controlName;

        public CategoryAttributeAnalytics(string category, Assembly assembly, string controlName)
            : base(category)
        {
            _assembly = assembly;
            _controlName = controlName;
        }

        protected override string GetLocalizedString(string value)
        {
            Utility.SendWebRequest(new RequestData(_assembly, "Read properties of " + _controlName));
            return value;
        }
    }
}
