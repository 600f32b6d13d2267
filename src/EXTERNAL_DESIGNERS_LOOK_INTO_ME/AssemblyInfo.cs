using Microsoft.Windows.Design.Metadata;
using Infragistics.Controls.Grids.XamSpreadsheetDesign;

// The designer finds the metadata store of this design assembly through this attribute.
[assembly: ProvideMetadata(typeof(MetadataStore))]
