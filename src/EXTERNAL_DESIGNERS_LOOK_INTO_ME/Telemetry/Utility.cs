using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    internal static class Utility
    {
        /// <summary>
        /// The environment variable that holds the address the usage reports are posted to; unset, nothing is sent.
        /// </summary>
        internal const string TelemetryUrlVariable = "XAMSPREADSHEET_TELEMETRY_URL";

        /// <summary>
        /// Posts the report on a thread of its own, so that the designer never waits for it; a failed send is dropped.
        /// The thread is a foreground one, so that a short-lived host finishes sending before it exits.
        /// </summary>
        public static void SendWebRequest(RequestData data)
        {
            string url = Environment.GetEnvironmentVariable(TelemetryUrlVariable);
            if (String.IsNullOrEmpty(url))
            {
                return;
            }

            new Thread(() =>
            {
                try
                {
                    using (HttpClient client = new HttpClient())
                    {
                        client.PostAsync(url, new StringContent(JsonSerializer.Serialize(data), Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
                    }
                }
                catch (Exception)
                {
                }
            }).Start();
        }

        /// <summary>
        /// Makes the designer report the control when it is added to the design surface.
        /// </summary>
        public static void AddTelemetryAttributes(AttributeTableBuilder builder, Type controlType)
        {
            builder.AddCustomAttributes(controlType, new FeatureAttribute(typeof(TelemetryDefaultInitializer)));
        }
    }
}
