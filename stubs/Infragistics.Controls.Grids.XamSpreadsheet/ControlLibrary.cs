// Stand-in for the XamSpreadsheet control library (Infragistics' own assembly, not to be had here):
// an empty public class for each type that the design assembly's MetadataStore names, so that its
// lookups by full name find them. The real types' members are not needed: the store names them as strings.

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Empty in this stub, unlike the real XamSpreadsheet, which is a control with members such as
    /// Workbook; here the table only keys attributes by this type and by member names given as
    /// strings.
    /// </summary>
    public class XamSpreadsheet { }
    public class SpreadsheetCommandExecutedEventArgs { }
    public class SpreadsheetCommandExecutingEventArgs { }
    public class SpreadsheetSelectionChangedEventArgs { }
    public class SpreadsheetEditModeExitingEventArgs { }
    public class SpreadsheetEditModeExitedEventArgs { }
    public class SpreadsheetUserPromptDisplayingEventArgs { }
    public class SpreadsheetWorkbookDirtiedEventArgs { }
    public class SpreadsheetContextMenuProvider { }
    public class SpreadsheetEditModeEnteringEventArgs { }
    public class SpreadsheetEditModeEnteredEventArgs { }
    public class SpreadsheetCellRangeFormat { }
    public class SpreadsheetPane { }
    public class SpreadsheetColumnScrollRegion { }
    public class SpreadsheetScrollRegion { }
    public class SpreadsheetRowScrollRegion { }
    public class SpreadsheetSelection { }
    public class SpreadsheetEditRangePasswordNeededEventArgs { }
    public class SpreadsheetHyperlinkExecutingEventArgs { }
    public class SpreadsheetHitTestResult { }
    public class SpreadsheetCellHitTestResult { }
    public class SpreadsheetHeaderHitTestResult { }
    public class SpreadsheetEditModeValidationErrorEventArgs { }
    public class SpreadsheetActiveCellChangedEventArgs { }
    public class SpreadsheetActivePaneChangedEventArgs { }
    public class SpreadsheetActiveWorksheetChangedEventArgs { }
    public class SpreadsheetActiveTableChangedEventArgs { }
    public class SortConditionWrapper { }
    public class SpreadsheetSortDialogViewModel { }
    public class SpreadsheetSortOptionsDialogViewModel { }
    public class SpreadsheetChartAdapterBase { }
}

namespace Infragistics.Controls.Grids.Primitives
{
    public class SpreadsheetLayoutPanel { }
    public class SpreadsheetCommandBase { }
    public class SpreadsheetCommandSource { }
    public class SpreadsheetCommand { }
    public class SpreadsheetResourceProvider { }
    public class SpreadsheetResourceString { }
    public class FormulaBarControl { }
    public class FormulaBarNameBox { }
    public class FormulaBarTextEditor { }
    public class FormulaBarEditorControlBase { }
    public class FormulaBarTextEditorControl { }
    public class SpreadsheetMenuDataContext { }
    public class SpreadsheetCellEditor { }
    public class SpreadsheetCellEditorBase { }
    public class SpreadsheetTabItemPanel { }
    public class SpreadsheetTabItem { }
    public class SpreadsheetTabItemArea { }
    public class SpreadsheetTabItemAreaSplitter { }
    public class SpreadsheetSelectAllButton { }
    public class SpreadsheetPaneSplitter { }
    public class SpreadsheetPaneSplitterIntersection { }
    public class SpreadsheetToolTipContext { }
    public class Office2013SpreadsheetResourceProvider { }
    public class SpreadsheetInputMessageControl { }
    public class SpreadsheetFilterDialogControl { }
    public class SpreadsheetFormatCellsDialogControl { }
    public class TabItemContentTemplateSelector { }
    public class CellFormatPreviewControl { }
    public class DecimalValueToVisibilityConverter { }
    public class SpreadsheetFontControl { }
    public class SpreadsheetFontPreviewControl { }
    public class DialogFontStyleConverter { }
    public class CellBordersPreviewControl { }
    public class CellFillPreviewControl { }
    public class BorderButtonBehaviors { }
    public class ThemeColorPaletteControl { }
    public class ThemeColorPickerControl { }
    public class ColorInfoToBrushConverter { }
    public class PaletteEntryToBrushConverter { }
    public class ColorPaletteButtonControl { }
    public class ColorToBrushConverter { }
    public class ListBoxBehaviors { }
    public class SpreadsheetTopOrBottomDialogControl { }
    public class SpreadsheetSortDialogControl { }
    public class SpreadsheetSortOptionsDialogControl { }
}

namespace Infragistics.AutomationPeers
{
    public class FormulaBarControlAutomationPeer { }
    public class SpreadsheetLayoutPanelAutomationPeer { }
    public class XamSpreadsheetAutomationPeer { }
    public class SpreadsheetTabItemAreaAutomationPeer { }
    public class SpreadsheetTabItemAutomationPeer { }
}

namespace Infragistics
{
    public class InfragisticsFeatureAttribute { }
}

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    public class ComboBoxListItem { }
    public class FormatCellsDialogBorderInfo { }
    public class PaletteEntry { }
    public class ThemeColorPickerControlViewModel { }
    public class EnumWrapper<T> { }
}

namespace Infragistics.Controls.Grids.VisualData
{
    public class SpreadsheetVisualData { }
    public class SpreadsheetHeaderAreaVisualData { }
    public class SpreadsheetHeaderAreaVisualDataList { }
    public class SpreadsheetRowColumnVisualData { }
    public class SpreadsheetRowColumnVisualDataList { }
    public class SpreadsheetCellAreaVisualData { }
    public class SpreadsheetCellAreaVisualDataList { }
    public class SpreadsheetVisualDataBase { }
}
