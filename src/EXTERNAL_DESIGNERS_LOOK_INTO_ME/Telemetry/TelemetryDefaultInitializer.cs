using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    /// <summary>
    /// Called by the designer when the control is added to the design surface; reports the added type.
    /// </summary>
    internal class TelemetryDefaultInitializer : DefaultInitializer
    {
        public override void InitializeDefaults(ModelItem item)
        {
            Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Added to the design surface: " + item.ItemType.Name));
        }
    }
}
