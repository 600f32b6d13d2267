/*
 * Builds the design-time metadata for the XamSpreadsheet control and a long list of related types
 * from the same assembly, and hands it to the designer as one AttributeTable. The AttributeTable
 * getter first records whether the host process is devenv.exe and whether the static
 * ToolboxBrowsableBehaviorType lookup found an enum. It then resolves each type by its full name
 * from the control's assembly and asks ConstructToolboxBrowsableAttribute for a toolbox attribute.
 * It also attaches Description and DisplayName attributes to named members, plus a
 * CategoryAttributeAnalytics on XamSpreadsheet's own members only. The builder is local to the
 * getter, so every read rebuilds the table, and the behavior-type lookup is the only static state
 * the reads share.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;

namespace Infragistics.Controls.Grids.XamSpreadsheetDesign
{
    /// <summary>
    /// Satisfies IProvideAttributeTable through its single AttributeTable property. Every
    /// registration is hard-coded in that getter and keyed by type-name and member-name strings.
    /// Renaming a type or property elsewhere leaves its entry here pointing at a name that no
    /// longer matches.
    /// </summary>
    internal class MetadataStore : IProvideAttributeTable
    {
        /// <summary>
        /// Underlying byte values passed to Enum.ToObject to produce members of the reflected
        /// ToolboxBrowsableBehavior enum. Enum.ToObject accepts a value even when no member
        /// declares it, so these numbers have to agree with the enum's own values. Byte and byte
        /// name the same System.Byte type, so the mixed spelling changes nothing.
        /// </summary>
        static Byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
        /// <summary>
        /// Used only when a type is both hidden and allowed to be added by hand. That case is the
        /// first test on the enum path of ConstructToolboxBrowsableAttribute.
        /// </summary>
        static byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
        /// <summary>
        /// Used for hidden types that may not be added by hand. The getter passes exactly that
        /// combination for each type after XamSpreadsheet, so in the IDE with the enum found, all
        /// of those types receive this value.
        /// </summary>
        static Byte _toolBoxBrowsableBehavior_Disabled = 2;

        /// <summary>
        /// Resolved once, during static initialization. The lookup scans the exported types of the
        /// assembly that defines ToolboxBrowsableAttribute for one whose simple Name is
        /// ToolboxBrowsableBehavior. The namespace is not compared, and FirstOrDefault takes the
        /// first match. When nothing matches, the field is null, supportsToolboxBrowsableBehavior
        /// becomes false, and only the static Yes and No attributes are used.
        /// </summary>
        internal static Type ToolboxBrowsableBehaviorType = typeof(ToolboxBrowsableAttribute).Assembly.GetExportedTypes()
                        .FirstOrDefault(type => type.Name == "ToolboxBrowsableBehavior");
                     
        /// <summary>
        /// Called by the environment to construct a metadata table for this control
        /// </summary>
        public AttributeTable AttributeTable
        {
            // Each read runs the whole body again. The builder, the process check and every
            // SR.GetString call are local to this call, so two reads produce two separate
            // AttributeTable objects built the same way.
            get {
                // String.Equals(string) compares ordinally and is case-sensitive, so the module
                // name must be exactly devenv.exe. Any other host, including one whose name
                // differs only in case, counts as outside the IDE, and there the last argument of
                // ConstructToolboxBrowsableAttribute alone chooses Yes or No.
                bool isVisualStudio = Process.GetCurrentProcess().MainModule.ModuleName.Equals("devenv.exe");
                // False when the static lookup found no enum. ConstructToolboxBrowsableAttribute
                // then never passes ToolboxBrowsableBehaviorType to Enum.ToObject, which would
                // reject a null type.
                bool supportsToolboxBrowsableBehavior = MetadataStore.ToolboxBrowsableBehaviorType != null;
                // Collects every registration in the getter. CreateTable at the end turns what has
                // been added into the returned table, so any new registration must come before
                // that call.
                AttributeTableBuilder builder = new AttributeTableBuilder();
                
				// Compile-time reference used only to reach the control's assembly. controlType is
				// replaced a few lines later by a name lookup in that same assembly.
				Type controlType = typeof(Infragistics.Controls.Grids.XamSpreadsheet);
                // Every later GetType call searches only this assembly. A listed type defined in
                // any other assembly resolves to null even when its full name is correct.
                Assembly assembly = controlType.Assembly;
		          // Starts null and is overwritten before each use. Each AddCustomAttributes call
		          // therefore receives the attribute just computed for the type currently held in
		          // controlType.
		          Attribute toolboxBrowsableBehavior = null;
			 	  Utility.SendWebRequest(new RequestData(assembly, "Read attributes")); 
                // Assembly.GetType with a single string argument returns null instead of throwing
                // when the name is not found, and it needs the namespace-qualified name. Every
                // later block resolves its type the same way.
                controlType = assembly.GetType("Infragistics.Controls.Grids.XamSpreadsheet");
                // Both hide flags are false for XamSpreadsheet. In the IDE with the enum found,
                // the enum path falls through to its final else and wraps the AddedByDefault
                // value. In the IDE without the enum, the result is ToolboxBrowsableAttribute.Yes.
                // Outside the IDE, the result is Yes when the XamSpreadsheetAssetLibrary string is
                // non-empty and No when it is null or empty.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, false, false, !String.IsNullOrEmpty(SR.GetString("XamSpreadsheetAssetLibrary")));
                // The same XamSpreadsheetAssetLibrary string becomes the toolbox category. One
                // keyed string therefore sets both the group the control is listed under and,
                // outside the IDE, whether it is browsable at all. Both attributes go onto the
                // type in a single call.
                builder.AddCustomAttributes( controlType, toolboxBrowsableBehavior, new ToolboxCategoryAttribute(SR.GetString("XamSpreadsheetAssetLibrary")));
                
				// Receives the builder while controlType still holds XamSpreadsheet. The only
				// other type handed to AddTelemetryAttributes in this getter is
				// XamSpreadsheetAutomationPeer.
				Utility.AddTelemetryAttributes(builder, controlType);
				
                // Customize properties, events and actions for XamSpreadsheet class
                builder.AddCustomAttributes(controlType, "Workbook", new DescriptionAttribute(SR.GetString("XamSpreadsheet_Workbook_Property")),
                                                                     new DisplayNameAttribute("Workbook"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // The member is named by a string, so renaming ActivePane on the control does not
                // update this entry. The description key has the same shape as its neighbours:
                // type name, member name and a _Property suffix.
                builder.AddCustomAttributes(controlType, "ActivePane", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActivePane_Property")),
                                                                     new DisplayNameAttribute("ActivePane"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // Only XamSpreadsheet's members get a third attribute, a
                // CategoryAttributeAnalytics built from the XamSpreadsheet_Properties string, the
                // control's assembly and the literal XamSpreadsheet. The members of every type
                // further down get only Description and DisplayName.
                builder.AddCustomAttributes(controlType, "Panes", new DescriptionAttribute(SR.GetString("XamSpreadsheet_Panes_Property")),
                                                                     new DisplayNameAttribute("Panes"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // New attribute objects are built for each member. The XamSpreadsheet_Properties
                // key is looked up again for every member on every read, not once for the whole
                // block.
                builder.AddCustomAttributes(controlType, "ActiveSelection", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActiveSelection_Property")),
                                                                     new DisplayNameAttribute("ActiveSelection"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // The display name repeats the member name exactly, here and in every later
                // registration. Only the description text varies, through the keyed strings.
                builder.AddCustomAttributes(controlType, "ActiveCell", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActiveCell_Property")),
                                                                     new DisplayNameAttribute("ActiveCell"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // Each registration in this run depends on controlType still holding
                // XamSpreadsheet. The variable is not reassigned until the SpreadsheetLayoutPanel
                // block, so new control members belong above that point.
                builder.AddCustomAttributes(controlType, "IsInEndMode", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsInEndMode_Property")),
                                                                     new DisplayNameAttribute("IsInEndMode"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // The string SR.GetString returns for XamSpreadsheet_SelectionMode_Property goes
                // into DescriptionAttribute as it comes back. This code does not inspect or change
                // it.
                builder.AddCustomAttributes(controlType, "SelectionMode", new DescriptionAttribute(SR.GetString("XamSpreadsheet_SelectionMode_Property")),
                                                                     new DisplayNameAttribute("SelectionMode"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // ResourceProvider and ResourceProviderResolved, next, are two separate member
                // entries with separate keys. Registering one does not cover the other.
                builder.AddCustomAttributes(controlType, "ResourceProvider", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ResourceProvider_Property")),
                                                                     new DisplayNameAttribute("ResourceProvider"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "ResourceProviderResolved", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ResourceProviderResolved_Property")),
                                                                     new DisplayNameAttribute("ResourceProviderResolved"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // IsInEditMode is registered here for the control. FormulaBarControl gets its own
                // IsInEditMode entry further down, under a different key and without a category.
                builder.AddCustomAttributes(controlType, "IsInEditMode", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsInEditMode_Property")),
                                                                     new DisplayNameAttribute("IsInEditMode"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // IsUndoEnabled and UndoManager are adjacent but independent. Removing one entry
                // leaves the other's attributes untouched.
                builder.AddCustomAttributes(controlType, "IsUndoEnabled", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsUndoEnabled_Property")),
                                                                     new DisplayNameAttribute("IsUndoEnabled"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "UndoManager", new DescriptionAttribute(SR.GetString("XamSpreadsheet_UndoManager_Property")),
                                                                     new DisplayNameAttribute("UndoManager"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // The builder files these attributes under the name string exactly as written. The
                // spelling has to match the control's member for the attributes to belong to it.
                builder.AddCustomAttributes(controlType, "EnterKeyNavigationDirection", new DescriptionAttribute(SR.GetString("XamSpreadsheet_EnterKeyNavigationDirection_Property")),
                                                                     new DisplayNameAttribute("EnterKeyNavigationDirection"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // EnterKeyNavigationDirection and IsEnterKeyNavigationEnabled, registered together
                // here, have keys that differ only in the member part.
                builder.AddCustomAttributes(controlType, "IsEnterKeyNavigationEnabled", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsEnterKeyNavigationEnabled_Property")),
                                                                     new DisplayNameAttribute("IsEnterKeyNavigationEnabled"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // FixedDecimalPlaceCount and IsFixedDecimalEnabled are likewise registered
                // independently, each with its own key.
                builder.AddCustomAttributes(controlType, "FixedDecimalPlaceCount", new DescriptionAttribute(SR.GetString("XamSpreadsheet_FixedDecimalPlaceCount_Property")),
                                                                     new DisplayNameAttribute("FixedDecimalPlaceCount"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "IsFixedDecimalEnabled", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsFixedDecimalEnabled_Property")),
                                                                     new DisplayNameAttribute("IsFixedDecimalEnabled"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // Adding a control property means copying a three-attribute block and changing the
                // same word in three places: the key, the display name and the member string.
                builder.AddCustomAttributes(controlType, "ActiveWorksheet", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActiveWorksheet_Property")),
                                                                     new DisplayNameAttribute("ActiveWorksheet"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "SelectedWorksheets", new DescriptionAttribute(SR.GetString("XamSpreadsheet_SelectedWorksheets_Property")),
                                                                     new DisplayNameAttribute("SelectedWorksheets"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // Long member names are not shortened in the key. The description key here is
                // XamSpreadsheet_ActiveSelectionCellRangeFormat_Property, built from the full
                // name.
                builder.AddCustomAttributes(controlType, "ActiveSelectionCellRangeFormat", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActiveSelectionCellRangeFormat_Property")),
                                                                     new DisplayNameAttribute("ActiveSelectionCellRangeFormat"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // IsRenamingWorksheet and CellEditMode, next, follow the same shape. Their
                // category comes from the same XamSpreadsheet_Properties lookup as every other
                // control member.
                builder.AddCustomAttributes(controlType, "IsRenamingWorksheet", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsRenamingWorksheet_Property")),
                                                                     new DisplayNameAttribute("IsRenamingWorksheet"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "CellEditMode", new DescriptionAttribute(SR.GetString("XamSpreadsheet_CellEditMode_Property")),
                                                                     new DisplayNameAttribute("CellEditMode"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // ContextMenuProvider and ContextMenuProviderResolved, like the resource-provider
                // pair above, appear as two independent entries.
                builder.AddCustomAttributes(controlType, "ContextMenuProvider", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ContextMenuProvider_Property")),
                                                                     new DisplayNameAttribute("ContextMenuProvider"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "ContextMenuProviderResolved", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ContextMenuProviderResolved_Property")),
                                                                     new DisplayNameAttribute("ContextMenuProviderResolved"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // This IsFormulaBarVisible entry applies only to XamSpreadsheet. The
                // FormulaBarControl entries further down are separate registrations on a separate
                // type.
                builder.AddCustomAttributes(controlType, "IsFormulaBarVisible", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsFormulaBarVisible_Property")),
                                                                     new DisplayNameAttribute("IsFormulaBarVisible"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "ZoomLevel", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ZoomLevel_Property")),
                                                                     new DisplayNameAttribute("ZoomLevel"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // AreGridlinesVisible and AreHeadersVisible, next, are separate members with their
                // own keys.
                builder.AddCustomAttributes(controlType, "AreGridlinesVisible", new DescriptionAttribute(SR.GetString("XamSpreadsheet_AreGridlinesVisible_Property")),
                                                                     new DisplayNameAttribute("AreGridlinesVisible"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "AreHeadersVisible", new DescriptionAttribute(SR.GetString("XamSpreadsheet_AreHeadersVisible_Property")),
                                                                     new DisplayNameAttribute("AreHeadersVisible"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // The table adds no BrowsableAttribute, editor or converter attribute to any
                // member. Member entries consist only of descriptions, display names and, for the
                // control, the category.
                builder.AddCustomAttributes(controlType, "IsTouchSupportEnabled", new DescriptionAttribute(SR.GetString("XamSpreadsheet_IsTouchSupportEnabled_Property")),
                                                                     new DisplayNameAttribute("IsTouchSupportEnabled"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // NameBoxWidth is registered on XamSpreadsheet here with a category, and again on
                // FormulaBarControl further down without one. The two entries use different keys
                // and apply only to their own type.
                builder.AddCustomAttributes(controlType, "NameBoxWidth", new DescriptionAttribute(SR.GetString("XamSpreadsheet_NameBoxWidth_Property")),
                                                                     new DisplayNameAttribute("NameBoxWidth"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "ValidationInputMessagePosition", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ValidationInputMessagePosition_Property")),
                                                                     new DisplayNameAttribute("ValidationInputMessagePosition"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // AllowAddWorksheet and AllowDeleteWorksheet, next, are registered as independent
                // entries.
                builder.AddCustomAttributes(controlType, "AllowAddWorksheet", new DescriptionAttribute(SR.GetString("XamSpreadsheet_AllowAddWorksheet_Property")),
                                                                     new DisplayNameAttribute("AllowAddWorksheet"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "AllowDeleteWorksheet", new DescriptionAttribute(SR.GetString("XamSpreadsheet_AllowDeleteWorksheet_Property")),
                                                                     new DisplayNameAttribute("AllowDeleteWorksheet"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                builder.AddCustomAttributes(controlType, "ActiveTable", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ActiveTable_Property")),
                                                                     new DisplayNameAttribute("ActiveTable"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                // Last member of the control registered here. From the next block on, controlType
                // points at other types and no CategoryAttributeAnalytics is added.
                builder.AddCustomAttributes(controlType, "ChartAdapter", new DescriptionAttribute(SR.GetString("XamSpreadsheet_ChartAdapter_Property")),
                                                                     new DisplayNameAttribute("ChartAdapter"),
                                                                     new CategoryAttributeAnalytics(SR.GetString("XamSpreadsheet_Properties"), assembly, "XamSpreadsheet"));
                
                // Customize properties, events and actions for SpreadsheetLayoutPanel class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetLayoutPanel");
                // For SpreadsheetLayoutPanel, and for each type after it, hideFromToolbox is true
                // and manual add is false. In the IDE with the enum found, that yields the
                // Disabled value; in the IDE without it, ToolboxBrowsableAttribute.No. Outside the
                // IDE, the last argument decides, and here it is evaluated from a literal rather
                // than a keyed string.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                // The type receives only the toolbox attribute. None of its members is registered,
                // so it gets no keyed descriptions.
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCommandBase class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetCommandBase");
                // SpreadsheetCommandBase is resolved from the Primitives namespace. A wrong
                // namespace in this string would make GetType return null for this block.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCommandSource class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetCommandSource");
                // SpreadsheetCommandSource gets the same hidden toolbox result as the blocks
                // around it. Only its member registrations below set it apart.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // From here on, each member registration carries two attributes, Description and
                // DisplayName. There is no category argument, so these members get no category
                // from this table.
                builder.AddCustomAttributes(controlType, "CommandType", new DescriptionAttribute(SR.GetString("SpreadsheetCommandSource_CommandType_Property")),
                                                                     new DisplayNameAttribute("CommandType"));
                // RequiredModifiers and DisallowedModifiers use keys prefixed with
                // SpreadsheetCommandSource, matching the type now in controlType. Copying a block
                // for another type means changing this prefix as well.
                builder.AddCustomAttributes(controlType, "RequiredModifiers", new DescriptionAttribute(SR.GetString("SpreadsheetCommandSource_RequiredModifiers_Property")),
                                                                     new DisplayNameAttribute("RequiredModifiers"));
                builder.AddCustomAttributes(controlType, "DisallowedModifiers", new DescriptionAttribute(SR.GetString("SpreadsheetCommandSource_DisallowedModifiers_Property")),
                                                                     new DisplayNameAttribute("DisallowedModifiers"));
                
                // Customize properties, events and actions for SpreadsheetCommand class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetCommand");
                // SpreadsheetCommand gets only the toolbox attribute. On the enum path each call
                // creates its own attribute through Activator.CreateInstance. The other paths
                // return the shared ToolboxBrowsableAttribute.Yes or No object.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCommandExecutedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetCommandExecutedEventArgs");
                // SpreadsheetCommandExecutedEventArgs is declared directly in
                // Infragistics.Controls.Grids, not in Primitives. The full name here must match
                // that namespace.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // Command, CommandParameter and SourceElement appear again on
                // SpreadsheetCommandExecutingEventArgs. Each registration is bound to the type
                // passed with it, so the two sets stay separate.
                builder.AddCustomAttributes(controlType, "Command", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutedEventArgs_Command_Property")),
                                                                     new DisplayNameAttribute("Command"));
                builder.AddCustomAttributes(controlType, "CommandParameter", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutedEventArgs_CommandParameter_Property")),
                                                                     new DisplayNameAttribute("CommandParameter"));
                builder.AddCustomAttributes(controlType, "SourceElement", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutedEventArgs_SourceElement_Property")),
                                                                     new DisplayNameAttribute("SourceElement"));
                
                // Customize properties, events and actions for SpreadsheetCommandExecutingEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetCommandExecutingEventArgs");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // Same member names as the Executed args above, but the keys start with
                // SpreadsheetCommandExecutingEventArgs. Each args type can therefore carry its own
                // description text.
                builder.AddCustomAttributes(controlType, "Command", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutingEventArgs_Command_Property")),
                                                                     new DisplayNameAttribute("Command"));
                builder.AddCustomAttributes(controlType, "CommandParameter", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutingEventArgs_CommandParameter_Property")),
                                                                     new DisplayNameAttribute("CommandParameter"));
                builder.AddCustomAttributes(controlType, "SourceElement", new DescriptionAttribute(SR.GetString("SpreadsheetCommandExecutingEventArgs_SourceElement_Property")),
                                                                     new DisplayNameAttribute("SourceElement"));
                
                // Customize properties, events and actions for SpreadsheetSelectionChangedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetSelectionChangedEventArgs");
                // SpreadsheetSelectionChangedEventArgs is hidden the same way as its neighbours
                // and has a single member registered.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // Pane also appears on SpreadsheetCellHitTestResult further down, under a key with
                // that type's prefix.
                builder.AddCustomAttributes(controlType, "Pane", new DescriptionAttribute(SR.GetString("SpreadsheetSelectionChangedEventArgs_Pane_Property")),
                                                                     new DisplayNameAttribute("Pane"));
                
                // Customize properties, events and actions for SpreadsheetResourceProvider class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetResourceProvider");
                // SpreadsheetResourceProvider gets only the toolbox attribute.
                // Office2013SpreadsheetResourceProvider, registered further down, is a separate
                // entry with its own member.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetEditModeExitingEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditModeExitingEventArgs");
                // SpreadsheetEditModeExitingEventArgs registers four members. Cell recurs on
                // several other args types below, each time under a key carrying that type's name.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "AcceptChanges", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeExitingEventArgs_AcceptChanges_Property")),
                                                                     new DisplayNameAttribute("AcceptChanges"));
                // CanCancel also appears on SpreadsheetUserPromptDisplayingEventArgs, and the keys
                // differ only by their type prefix.
                builder.AddCustomAttributes(controlType, "CanCancel", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeExitingEventArgs_CanCancel_Property")),
                                                                     new DisplayNameAttribute("CanCancel"));
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeExitingEventArgs_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                builder.AddCustomAttributes(controlType, "EditText", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeExitingEventArgs_EditText_Property")),
                                                                     new DisplayNameAttribute("EditText"));
                
                // Customize properties, events and actions for SpreadsheetEditModeExitedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditModeExitedEventArgs");
                // SpreadsheetEditModeExitedEventArgs registers only Cell, under its own prefixed
                // key.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeExitedEventArgs_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                
                // Customize properties, events and actions for SpreadsheetUserPromptDisplayingEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetUserPromptDisplayingEventArgs");
                // SpreadsheetUserPromptDisplayingEventArgs has seven member registrations below,
                // the most of any event args type in this table.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "CanCancel", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_CanCancel_Property")),
                                                                     new DisplayNameAttribute("CanCancel"));
                builder.AddCustomAttributes(controlType, "Cancel", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_Cancel_Property")),
                                                                     new DisplayNameAttribute("Cancel"));
                builder.AddCustomAttributes(controlType, "DisplayMessage", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_DisplayMessage_Property")),
                                                                     new DisplayNameAttribute("DisplayMessage"));
                builder.AddCustomAttributes(controlType, "Exception", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_Exception_Property")),
                                                                     new DisplayNameAttribute("Exception"));
                builder.AddCustomAttributes(controlType, "Message", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_Message_Property")),
                                                                     new DisplayNameAttribute("Message"));
                // Each call names its member, so the order of calls inside a type's block does not
                // decide which member an attribute set lands on.
                builder.AddCustomAttributes(controlType, "Trigger", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_Trigger_Property")),
                                                                     new DisplayNameAttribute("Trigger"));
                builder.AddCustomAttributes(controlType, "Caption", new DescriptionAttribute(SR.GetString("SpreadsheetUserPromptDisplayingEventArgs_Caption_Property")),
                                                                     new DisplayNameAttribute("Caption"));
                
                // Customize properties, events and actions for SpreadsheetWorkbookDirtiedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetWorkbookDirtiedEventArgs");
                // SpreadsheetWorkbookDirtiedEventArgs gets only the hidden toolbox attribute, with
                // no member entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetResourceString class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetResourceString");
                // SpreadsheetResourceString is resolved from Primitives and gets only the toolbox
                // attribute.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormulaBarControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarControl");
                // FormulaBarControl gets the same hidden toolbox result as the other non-control
                // types, followed by four member registrations.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // IsInEditMode and NameBoxWidth below share names with members of XamSpreadsheet.
                // Their keys here start with FormulaBarControl and carry no category.
                builder.AddCustomAttributes(controlType, "SpreadsheetControl", new DescriptionAttribute(SR.GetString("FormulaBarControl_SpreadsheetControl_Property")),
                                                                     new DisplayNameAttribute("SpreadsheetControl"));
                builder.AddCustomAttributes(controlType, "IsInEditMode", new DescriptionAttribute(SR.GetString("FormulaBarControl_IsInEditMode_Property")),
                                                                     new DisplayNameAttribute("IsInEditMode"));
                builder.AddCustomAttributes(controlType, "IsFormulaEditorExpanded", new DescriptionAttribute(SR.GetString("FormulaBarControl_IsFormulaEditorExpanded_Property")),
                                                                     new DisplayNameAttribute("IsFormulaEditorExpanded"));
                // This NameBoxWidth entry is independent of XamSpreadsheet's; changing one
                // description key does not affect the other.
                builder.AddCustomAttributes(controlType, "NameBoxWidth", new DescriptionAttribute(SR.GetString("FormulaBarControl_NameBoxWidth_Property")),
                                                                     new DisplayNameAttribute("NameBoxWidth"));
                
                // Customize properties, events and actions for FormulaBarNameBox class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarNameBox");
                // FormulaBarNameBox, FormulaBarTextEditor, FormulaBarEditorControlBase and
                // FormulaBarTextEditorControl each get only a toolbox attribute in this block and
                // the next three.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormulaBarTextEditor class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarTextEditor");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormulaBarEditorControlBase class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarEditorControlBase");
                // FormulaBarEditorControlBase has its own entry. Nothing here copies it onto
                // FormulaBarTextEditorControl, which gets a separate call next.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormulaBarTextEditorControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarTextEditorControl");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetContextMenuProvider class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetContextMenuProvider");
                // SpreadsheetContextMenuProvider is resolved from Infragistics.Controls.Grids. It
                // is unrelated, as far as this table goes, to the control's ContextMenuProvider
                // member entry registered earlier.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetMenuDataContext class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetMenuDataContext");
                // SpreadsheetMenuDataContext gets six member registrations, three of them the
                // caption members ClearFilterCaption, SortAscendingCaption and
                // SortDescendingCaption.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Spreadsheet", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_Spreadsheet_Property")),
                                                                     new DisplayNameAttribute("Spreadsheet"));
                builder.AddCustomAttributes(controlType, "MenuArea", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_MenuArea_Property")),
                                                                     new DisplayNameAttribute("MenuArea"));
                builder.AddCustomAttributes(controlType, "TargetElement", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_TargetElement_Property")),
                                                                     new DisplayNameAttribute("TargetElement"));
                builder.AddCustomAttributes(controlType, "ClearFilterCaption", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_ClearFilterCaption_Property")),
                                                                     new DisplayNameAttribute("ClearFilterCaption"));
                builder.AddCustomAttributes(controlType, "SortAscendingCaption", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_SortAscendingCaption_Property")),
                                                                     new DisplayNameAttribute("SortAscendingCaption"));
                builder.AddCustomAttributes(controlType, "SortDescendingCaption", new DescriptionAttribute(SR.GetString("SpreadsheetMenuDataContext_SortDescendingCaption_Property")),
                                                                     new DisplayNameAttribute("SortDescendingCaption"));
                
                // Customize properties, events and actions for SpreadsheetEditModeEnteringEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditModeEnteringEventArgs");
                // SpreadsheetEditModeEnteringEventArgs and SpreadsheetEditModeEnteredEventArgs,
                // next, each register only Cell, under keys prefixed with their own type names.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeEnteringEventArgs_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                
                // Customize properties, events and actions for SpreadsheetEditModeEnteredEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditModeEnteredEventArgs");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeEnteredEventArgs_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                
                // Customize properties, events and actions for SpreadsheetCellRangeFormat class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetCellRangeFormat");
                // SpreadsheetCellRangeFormat gets eleven member registrations, from Alignment to
                // WrapText. All of them use keys prefixed SpreadsheetCellRangeFormat_.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Alignment", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Alignment_Property")),
                                                                     new DisplayNameAttribute("Alignment"));
                builder.AddCustomAttributes(controlType, "Fill", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Fill_Property")),
                                                                     new DisplayNameAttribute("Fill"));
                builder.AddCustomAttributes(controlType, "Font", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Font_Property")),
                                                                     new DisplayNameAttribute("Font"));
                builder.AddCustomAttributes(controlType, "FormatString", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_FormatString_Property")),
                                                                     new DisplayNameAttribute("FormatString"));
                builder.AddCustomAttributes(controlType, "Indent", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Indent_Property")),
                                                                     new DisplayNameAttribute("Indent"));
                builder.AddCustomAttributes(controlType, "Locked", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Locked_Property")),
                                                                     new DisplayNameAttribute("Locked"));
                builder.AddCustomAttributes(controlType, "Rotation", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Rotation_Property")),
                                                                     new DisplayNameAttribute("Rotation"));
                builder.AddCustomAttributes(controlType, "ShrinkToFit", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_ShrinkToFit_Property")),
                                                                     new DisplayNameAttribute("ShrinkToFit"));
                builder.AddCustomAttributes(controlType, "Style", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_Style_Property")),
                                                                     new DisplayNameAttribute("Style"));
                builder.AddCustomAttributes(controlType, "VerticalAlignment", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_VerticalAlignment_Property")),
                                                                     new DisplayNameAttribute("VerticalAlignment"));
                builder.AddCustomAttributes(controlType, "WrapText", new DescriptionAttribute(SR.GetString("SpreadsheetCellRangeFormat_WrapText_Property")),
                                                                     new DisplayNameAttribute("WrapText"));
                
                // Customize properties, events and actions for SpreadsheetPane class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetPane");
                // SpreadsheetPane registers four members. Its ColumnScrollRegion and
                // RowScrollRegion entries are member entries and are separate from the
                // scroll-region types registered in the next blocks.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "ColumnScrollRegion", new DescriptionAttribute(SR.GetString("SpreadsheetPane_ColumnScrollRegion_Property")),
                                                                     new DisplayNameAttribute("ColumnScrollRegion"));
                builder.AddCustomAttributes(controlType, "RowScrollRegion", new DescriptionAttribute(SR.GetString("SpreadsheetPane_RowScrollRegion_Property")),
                                                                     new DisplayNameAttribute("RowScrollRegion"));
                builder.AddCustomAttributes(controlType, "Selection", new DescriptionAttribute(SR.GetString("SpreadsheetPane_Selection_Property")),
                                                                     new DisplayNameAttribute("Selection"));
                builder.AddCustomAttributes(controlType, "VisibleRange", new DescriptionAttribute(SR.GetString("SpreadsheetPane_VisibleRange_Property")),
                                                                     new DisplayNameAttribute("VisibleRange"));
                
                // Customize properties, events and actions for SpreadsheetColumnScrollRegion class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetColumnScrollRegion");
                // SpreadsheetColumnScrollRegion and SpreadsheetRowScrollRegion get only toolbox
                // attributes. SpreadsheetScrollRegion, registered between them, carries the four
                // member entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetScrollRegion class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetScrollRegion");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // ActualExtent, EndIndex, IsFrozen and StartIndex are attached to
                // SpreadsheetScrollRegion only. No entry here repeats them for the column or row
                // types.
                builder.AddCustomAttributes(controlType, "ActualExtent", new DescriptionAttribute(SR.GetString("SpreadsheetScrollRegion_ActualExtent_Property")),
                                                                     new DisplayNameAttribute("ActualExtent"));
                builder.AddCustomAttributes(controlType, "EndIndex", new DescriptionAttribute(SR.GetString("SpreadsheetScrollRegion_EndIndex_Property")),
                                                                     new DisplayNameAttribute("EndIndex"));
                builder.AddCustomAttributes(controlType, "IsFrozen", new DescriptionAttribute(SR.GetString("SpreadsheetScrollRegion_IsFrozen_Property")),
                                                                     new DisplayNameAttribute("IsFrozen"));
                builder.AddCustomAttributes(controlType, "StartIndex", new DescriptionAttribute(SR.GetString("SpreadsheetScrollRegion_StartIndex_Property")),
                                                                     new DisplayNameAttribute("StartIndex"));
                
                // Customize properties, events and actions for SpreadsheetRowScrollRegion class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetRowScrollRegion");
                // SpreadsheetRowScrollRegion is hidden like its column counterpart and gets no
                // member entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetSelection class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetSelection");
                // SpreadsheetSelection registers four members. Its ActiveCell entry is distinct
                // from the control's ActiveCell entry at the top, which also carries a category.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "ActiveCell", new DescriptionAttribute(SR.GetString("SpreadsheetSelection_ActiveCell_Property")),
                                                                     new DisplayNameAttribute("ActiveCell"));
                builder.AddCustomAttributes(controlType, "ActiveCellRangeIndex", new DescriptionAttribute(SR.GetString("SpreadsheetSelection_ActiveCellRangeIndex_Property")),
                                                                     new DisplayNameAttribute("ActiveCellRangeIndex"));
                builder.AddCustomAttributes(controlType, "CellRanges", new DescriptionAttribute(SR.GetString("SpreadsheetSelection_CellRanges_Property")),
                                                                     new DisplayNameAttribute("CellRanges"));
                // CellRangesAddress and CellRanges are separate entries whose keys differ only in
                // the member part.
                builder.AddCustomAttributes(controlType, "CellRangesAddress", new DescriptionAttribute(SR.GetString("SpreadsheetSelection_CellRangesAddress_Property")),
                                                                     new DisplayNameAttribute("CellRangesAddress"));
                
                // Customize properties, events and actions for SpreadsheetCellEditor class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetCellEditor");
                // SpreadsheetCellEditor and SpreadsheetCellEditorBase are each given the toolbox
                // attribute independently, with no member entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCellEditorBase class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetCellEditorBase");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetTabItemPanel class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemPanel");
                // SpreadsheetTabItemPanel registers InterTabSpacing and ReverseTabZIndex.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "InterTabSpacing", new DescriptionAttribute(SR.GetString("SpreadsheetTabItemPanel_InterTabSpacing_Property")),
                                                                     new DisplayNameAttribute("InterTabSpacing"));
                builder.AddCustomAttributes(controlType, "ReverseTabZIndex", new DescriptionAttribute(SR.GetString("SpreadsheetTabItemPanel_ReverseTabZIndex_Property")),
                                                                     new DisplayNameAttribute("ReverseTabZIndex"));
                
                // Customize properties, events and actions for SpreadsheetTabItem class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetTabItem");
                // SpreadsheetTabItem registers six members. IsActive also appears on
                // SortConditionWrapper much further down, under a different key.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // CustomColor and HasCustomColor are two independent entries.
                builder.AddCustomAttributes(controlType, "CustomColor", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_CustomColor_Property")),
                                                                     new DisplayNameAttribute("CustomColor"));
                builder.AddCustomAttributes(controlType, "HasCustomColor", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_HasCustomColor_Property")),
                                                                     new DisplayNameAttribute("HasCustomColor"));
                builder.AddCustomAttributes(controlType, "IsActive", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_IsActive_Property")),
                                                                     new DisplayNameAttribute("IsActive"));
                builder.AddCustomAttributes(controlType, "IsEditing", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_IsEditing_Property")),
                                                                     new DisplayNameAttribute("IsEditing"));
                builder.AddCustomAttributes(controlType, "IsSelected", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_IsSelected_Property")),
                                                                     new DisplayNameAttribute("IsSelected"));
                builder.AddCustomAttributes(controlType, "WorksheetName", new DescriptionAttribute(SR.GetString("SpreadsheetTabItem_WorksheetName_Property")),
                                                                     new DisplayNameAttribute("WorksheetName"));
                
                // Customize properties, events and actions for SpreadsheetTabItemArea class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemArea");
                // SpreadsheetTabItemArea and SpreadsheetTabItemAreaSplitter, next, get toolbox
                // attributes only.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetTabItemAreaSplitter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetTabItemAreaSplitter");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetSelectAllButton class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetSelectAllButton");
                // SpreadsheetSelectAllButton has one member registered,
                // AreAllRowsAndColumnsSelected.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "AreAllRowsAndColumnsSelected", new DescriptionAttribute(SR.GetString("SpreadsheetSelectAllButton_AreAllRowsAndColumnsSelected_Property")),
                                                                     new DisplayNameAttribute("AreAllRowsAndColumnsSelected"));
                
                // Customize properties, events and actions for SpreadsheetPaneSplitter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetPaneSplitter");
                // SpreadsheetPaneSplitter registers Orientation, PaneAfter and PaneBefore.
                // SpreadsheetPaneSplitterIntersection, next, gets a toolbox attribute only.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Orientation", new DescriptionAttribute(SR.GetString("SpreadsheetPaneSplitter_Orientation_Property")),
                                                                     new DisplayNameAttribute("Orientation"));
                builder.AddCustomAttributes(controlType, "PaneAfter", new DescriptionAttribute(SR.GetString("SpreadsheetPaneSplitter_PaneAfter_Property")),
                                                                     new DisplayNameAttribute("PaneAfter"));
                builder.AddCustomAttributes(controlType, "PaneBefore", new DescriptionAttribute(SR.GetString("SpreadsheetPaneSplitter_PaneBefore_Property")),
                                                                     new DisplayNameAttribute("PaneBefore"));
                
                // Customize properties, events and actions for SpreadsheetPaneSplitterIntersection class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetPaneSplitterIntersection");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormulaBarControlAutomationPeer class
                controlType = assembly.GetType("Infragistics.AutomationPeers.FormulaBarControlAutomationPeer");
                // The automation peer types are resolved from the Infragistics.AutomationPeers
                // namespace rather than Infragistics.Controls.Grids. They are still looked up in
                // the same control assembly.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetLayoutPanelAutomationPeer class
                controlType = assembly.GetType("Infragistics.AutomationPeers.SpreadsheetLayoutPanelAutomationPeer");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for XamSpreadsheetAutomationPeer class
                controlType = assembly.GetType("Infragistics.AutomationPeers.XamSpreadsheetAutomationPeer");
                // XamSpreadsheetAutomationPeer is hidden in the same way as the other peers.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // Runs while controlType holds XamSpreadsheetAutomationPeer. Moving this call
                // below the next reassignment would pass SpreadsheetTabItemAreaAutomationPeer
                // instead.
                Utility.AddTelemetryAttributes(builder, controlType);

                // Customize properties, events and actions for SpreadsheetTabItemAreaAutomationPeer class
                controlType = assembly.GetType("Infragistics.AutomationPeers.SpreadsheetTabItemAreaAutomationPeer");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetTabItemAutomationPeer class
                controlType = assembly.GetType("Infragistics.AutomationPeers.SpreadsheetTabItemAutomationPeer");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetToolTipContext class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetToolTipContext");
                // SpreadsheetToolTipContext registers three members. Title also appears on
                // SpreadsheetInputMessageControl under that type's own key.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "ToolTip", new DescriptionAttribute(SR.GetString("SpreadsheetToolTipContext_ToolTip_Property")),
                                                                     new DisplayNameAttribute("ToolTip"));
                builder.AddCustomAttributes(controlType, "ToolTipType", new DescriptionAttribute(SR.GetString("SpreadsheetToolTipContext_ToolTipType_Property")),
                                                                     new DisplayNameAttribute("ToolTipType"));
                builder.AddCustomAttributes(controlType, "Title", new DescriptionAttribute(SR.GetString("SpreadsheetToolTipContext_Title_Property")),
                                                                     new DisplayNameAttribute("Title"));
                
                // Customize properties, events and actions for SpreadsheetEditRangePasswordNeededEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditRangePasswordNeededEventArgs");
                // SpreadsheetEditRangePasswordNeededEventArgs registers one member, Ranges.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Ranges", new DescriptionAttribute(SR.GetString("SpreadsheetEditRangePasswordNeededEventArgs_Ranges_Property")),
                                                                     new DisplayNameAttribute("Ranges"));
                
                // Customize properties, events and actions for SpreadsheetHyperlinkExecutingEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetHyperlinkExecutingEventArgs");
                // SpreadsheetHyperlinkExecutingEventArgs registers Hyperlink and WorkingDirectory.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Hyperlink", new DescriptionAttribute(SR.GetString("SpreadsheetHyperlinkExecutingEventArgs_Hyperlink_Property")),
                                                                     new DisplayNameAttribute("Hyperlink"));
                builder.AddCustomAttributes(controlType, "WorkingDirectory", new DescriptionAttribute(SR.GetString("SpreadsheetHyperlinkExecutingEventArgs_WorkingDirectory_Property")),
                                                                     new DisplayNameAttribute("WorkingDirectory"));
                
                // Customize properties, events and actions for SpreadsheetHitTestResult class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetHitTestResult");
                // SpreadsheetHitTestResult gets only the toolbox attribute. The cell and header
                // hit-test result types that follow each add two members.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCellHitTestResult class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetCellHitTestResult");
                // SpreadsheetCellHitTestResult registers Cell and Pane under keys with its own
                // prefix.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetCellHitTestResult_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                builder.AddCustomAttributes(controlType, "Pane", new DescriptionAttribute(SR.GetString("SpreadsheetCellHitTestResult_Pane_Property")),
                                                                     new DisplayNameAttribute("Pane"));
                
                // Customize properties, events and actions for SpreadsheetHeaderHitTestResult class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetHeaderHitTestResult");
                // SpreadsheetHeaderHitTestResult registers Index and ScrollRegion. Index recurs on
                // SpreadsheetRowColumnVisualData later.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Index", new DescriptionAttribute(SR.GetString("SpreadsheetHeaderHitTestResult_Index_Property")),
                                                                     new DisplayNameAttribute("Index"));
                builder.AddCustomAttributes(controlType, "ScrollRegion", new DescriptionAttribute(SR.GetString("SpreadsheetHeaderHitTestResult_ScrollRegion_Property")),
                                                                     new DisplayNameAttribute("ScrollRegion"));
                
                // Customize properties, events and actions for Office2013SpreadsheetResourceProvider class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.Office2013SpreadsheetResourceProvider");
                // Office2013SpreadsheetResourceProvider registers AccentColor under a key that
                // starts with the full type name.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "AccentColor", new DescriptionAttribute(SR.GetString("Office2013SpreadsheetResourceProvider_AccentColor_Property")),
                                                                     new DisplayNameAttribute("AccentColor"));
                
                // Customize properties, events and actions for SpreadsheetInputMessageControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetInputMessageControl");
                // SpreadsheetInputMessageControl registers HasTitle, Message and Title.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "HasTitle", new DescriptionAttribute(SR.GetString("SpreadsheetInputMessageControl_HasTitle_Property")),
                                                                     new DisplayNameAttribute("HasTitle"));
                builder.AddCustomAttributes(controlType, "Message", new DescriptionAttribute(SR.GetString("SpreadsheetInputMessageControl_Message_Property")),
                                                                     new DisplayNameAttribute("Message"));
                builder.AddCustomAttributes(controlType, "Title", new DescriptionAttribute(SR.GetString("SpreadsheetInputMessageControl_Title_Property")),
                                                                     new DisplayNameAttribute("Title"));
                
                // Customize properties, events and actions for SpreadsheetEditModeValidationErrorEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetEditModeValidationErrorEventArgs");
                // SpreadsheetEditModeValidationErrorEventArgs registers four members, including
                // another Cell entry with its own key.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Action", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeValidationErrorEventArgs_Action_Property")),
                                                                     new DisplayNameAttribute("Action"));
                builder.AddCustomAttributes(controlType, "CanStayInEditMode", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeValidationErrorEventArgs_CanStayInEditMode_Property")),
                                                                     new DisplayNameAttribute("CanStayInEditMode"));
                builder.AddCustomAttributes(controlType, "Cell", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeValidationErrorEventArgs_Cell_Property")),
                                                                     new DisplayNameAttribute("Cell"));
                builder.AddCustomAttributes(controlType, "ValidationRule", new DescriptionAttribute(SR.GetString("SpreadsheetEditModeValidationErrorEventArgs_ValidationRule_Property")),
                                                                     new DisplayNameAttribute("ValidationRule"));
                
                // Customize properties, events and actions for InfragisticsFeatureAttribute class
                controlType = assembly.GetType("Infragistics.InfragisticsFeatureAttribute");
                // InfragisticsFeatureAttribute is resolved from the root Infragistics namespace.
                // It receives a toolbox attribute and four member entries like the other types.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // Exclude, FeatureName, SubFeatureName and Version use keys prefixed
                // InfragisticsFeatureAttribute_.
                builder.AddCustomAttributes(controlType, "Exclude", new DescriptionAttribute(SR.GetString("InfragisticsFeatureAttribute_Exclude_Property")),
                                                                     new DisplayNameAttribute("Exclude"));
                builder.AddCustomAttributes(controlType, "FeatureName", new DescriptionAttribute(SR.GetString("InfragisticsFeatureAttribute_FeatureName_Property")),
                                                                     new DisplayNameAttribute("FeatureName"));
                builder.AddCustomAttributes(controlType, "SubFeatureName", new DescriptionAttribute(SR.GetString("InfragisticsFeatureAttribute_SubFeatureName_Property")),
                                                                     new DisplayNameAttribute("SubFeatureName"));
                builder.AddCustomAttributes(controlType, "Version", new DescriptionAttribute(SR.GetString("InfragisticsFeatureAttribute_Version_Property")),
                                                                     new DisplayNameAttribute("Version"));
                
                // Customize properties, events and actions for SpreadsheetActiveCellChangedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetActiveCellChangedEventArgs");
                // The four changed-event args blocks starting here each register NewValue and
                // OldValue under their own type prefix, so all eight entries stay separate.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "NewValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveCellChangedEventArgs_NewValue_Property")),
                                                                     new DisplayNameAttribute("NewValue"));
                builder.AddCustomAttributes(controlType, "OldValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveCellChangedEventArgs_OldValue_Property")),
                                                                     new DisplayNameAttribute("OldValue"));
                
                // Customize properties, events and actions for SpreadsheetActivePaneChangedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetActivePaneChangedEventArgs");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "NewValue", new DescriptionAttribute(SR.GetString("SpreadsheetActivePaneChangedEventArgs_NewValue_Property")),
                                                                     new DisplayNameAttribute("NewValue"));
                builder.AddCustomAttributes(controlType, "OldValue", new DescriptionAttribute(SR.GetString("SpreadsheetActivePaneChangedEventArgs_OldValue_Property")),
                                                                     new DisplayNameAttribute("OldValue"));
                
                // Customize properties, events and actions for SpreadsheetActiveWorksheetChangedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetActiveWorksheetChangedEventArgs");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "NewValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveWorksheetChangedEventArgs_NewValue_Property")),
                                                                     new DisplayNameAttribute("NewValue"));
                builder.AddCustomAttributes(controlType, "OldValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveWorksheetChangedEventArgs_OldValue_Property")),
                                                                     new DisplayNameAttribute("OldValue"));
                
                // Customize properties, events and actions for SpreadsheetActiveTableChangedEventArgs class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetActiveTableChangedEventArgs");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "NewValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveTableChangedEventArgs_NewValue_Property")),
                                                                     new DisplayNameAttribute("NewValue"));
                builder.AddCustomAttributes(controlType, "OldValue", new DescriptionAttribute(SR.GetString("SpreadsheetActiveTableChangedEventArgs_OldValue_Property")),
                                                                     new DisplayNameAttribute("OldValue"));
                
                // Customize properties, events and actions for SpreadsheetFilterDialogControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetFilterDialogControl");
                // SpreadsheetFilterDialogControl registers ten members, including the Operand1 and
                // Operand2 pair, the Operator1 and Operator2 pair, and the OperatorsList and
                // OperandsList pair.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "IsAnd", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_IsAnd_Property")),
                                                                     new DisplayNameAttribute("IsAnd"));
                builder.AddCustomAttributes(controlType, "IsOr", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_IsOr_Property")),
                                                                     new DisplayNameAttribute("IsOr"));
                builder.AddCustomAttributes(controlType, "Operand1", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_Operand1_Property")),
                                                                     new DisplayNameAttribute("Operand1"));
                builder.AddCustomAttributes(controlType, "Operand2", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_Operand2_Property")),
                                                                     new DisplayNameAttribute("Operand2"));
                builder.AddCustomAttributes(controlType, "OperatorsList", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_OperatorsList_Property")),
                                                                     new DisplayNameAttribute("OperatorsList"));
                builder.AddCustomAttributes(controlType, "Operator1", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_Operator1_Property")),
                                                                     new DisplayNameAttribute("Operator1"));
                builder.AddCustomAttributes(controlType, "Operator2", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_Operator2_Property")),
                                                                     new DisplayNameAttribute("Operator2"));
                builder.AddCustomAttributes(controlType, "TitleDescription", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_TitleDescription_Property")),
                                                                     new DisplayNameAttribute("TitleDescription"));
                builder.AddCustomAttributes(controlType, "OperandsList", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_OperandsList_Property")),
                                                                     new DisplayNameAttribute("OperandsList"));
                builder.AddCustomAttributes(controlType, "ColumnName", new DescriptionAttribute(SR.GetString("SpreadsheetFilterDialogControl_ColumnName_Property")),
                                                                     new DisplayNameAttribute("ColumnName"));
                
                // Customize properties, events and actions for ComboBoxListItem class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Core.Dialogs.ComboBoxListItem");
                // ComboBoxListItem comes from the Core.Dialogs namespace and registers DataValue,
                // DisplayText and Tag.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "DataValue", new DescriptionAttribute(SR.GetString("ComboBoxListItem_DataValue_Property")),
                                                                     new DisplayNameAttribute("DataValue"));
                builder.AddCustomAttributes(controlType, "DisplayText", new DescriptionAttribute(SR.GetString("ComboBoxListItem_DisplayText_Property")),
                                                                     new DisplayNameAttribute("DisplayText"));
                builder.AddCustomAttributes(controlType, "Tag", new DescriptionAttribute(SR.GetString("ComboBoxListItem_Tag_Property")),
                                                                     new DisplayNameAttribute("Tag"));
                
                // Customize properties, events and actions for SpreadsheetFormatCellsDialogControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetFormatCellsDialogControl");
                // SpreadsheetFormatCellsDialogControl registers TitleDescription plus six
                // tab-template members, one per tab name.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "TitleDescription", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_TitleDescription_Property")),
                                                                     new DisplayNameAttribute("TitleDescription"));
                builder.AddCustomAttributes(controlType, "AlignmentTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_AlignmentTabTemplate_Property")),
                                                                     new DisplayNameAttribute("AlignmentTabTemplate"));
                builder.AddCustomAttributes(controlType, "BorderTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_BorderTabTemplate_Property")),
                                                                     new DisplayNameAttribute("BorderTabTemplate"));
                builder.AddCustomAttributes(controlType, "FillTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_FillTabTemplate_Property")),
                                                                     new DisplayNameAttribute("FillTabTemplate"));
                builder.AddCustomAttributes(controlType, "FontTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_FontTabTemplate_Property")),
                                                                     new DisplayNameAttribute("FontTabTemplate"));
                builder.AddCustomAttributes(controlType, "NumberTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_NumberTabTemplate_Property")),
                                                                     new DisplayNameAttribute("NumberTabTemplate"));
                builder.AddCustomAttributes(controlType, "ProtectionTabTemplate", new DescriptionAttribute(SR.GetString("SpreadsheetFormatCellsDialogControl_ProtectionTabTemplate_Property")),
                                                                     new DisplayNameAttribute("ProtectionTabTemplate"));
                
                // Customize properties, events and actions for TabItemContentTemplateSelector class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.TabItemContentTemplateSelector");
                // TabItemContentTemplateSelector gets only the toolbox attribute.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for CellFormatPreviewControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.CellFormatPreviewControl");
                // CellFormatPreviewControl registers four members. PreviewBackgroundColor and
                // PreviewForegroundColor recur on CellBordersPreviewControl under different keys.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "PreviewBackgroundColor", new DescriptionAttribute(SR.GetString("CellFormatPreviewControl_PreviewBackgroundColor_Property")),
                                                                     new DisplayNameAttribute("PreviewBackgroundColor"));
                builder.AddCustomAttributes(controlType, "PreviewForegroundColor", new DescriptionAttribute(SR.GetString("CellFormatPreviewControl_PreviewForegroundColor_Property")),
                                                                     new DisplayNameAttribute("PreviewForegroundColor"));
                builder.AddCustomAttributes(controlType, "PreviewFormatMask", new DescriptionAttribute(SR.GetString("CellFormatPreviewControl_PreviewFormatMask_Property")),
                                                                     new DisplayNameAttribute("PreviewFormatMask"));
                builder.AddCustomAttributes(controlType, "PreviewValue", new DescriptionAttribute(SR.GetString("CellFormatPreviewControl_PreviewValue_Property")),
                                                                     new DisplayNameAttribute("PreviewValue"));
                
                // Customize properties, events and actions for DecimalValueToVisibilityConverter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.DecimalValueToVisibilityConverter");
                // DecimalValueToVisibilityConverter and the font and converter types in the next
                // four blocks get toolbox attributes only. Converters are hidden the same way as
                // visual controls here.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetFontControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetFontControl");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetFontPreviewControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetFontPreviewControl");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for DialogFontStyleConverter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.DialogFontStyleConverter");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for FormatCellsDialogBorderInfo class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Core.Dialogs.FormatCellsDialogBorderInfo");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for CellBordersPreviewControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.CellBordersPreviewControl");
                // CellBordersPreviewControl registers five members, including TotalPreviewCols and
                // TotalPreviewRows.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "OriginalWorkbook", new DescriptionAttribute(SR.GetString("CellBordersPreviewControl_OriginalWorkbook_Property")),
                                                                     new DisplayNameAttribute("OriginalWorkbook"));
                builder.AddCustomAttributes(controlType, "PreviewBackgroundColor", new DescriptionAttribute(SR.GetString("CellBordersPreviewControl_PreviewBackgroundColor_Property")),
                                                                     new DisplayNameAttribute("PreviewBackgroundColor"));
                builder.AddCustomAttributes(controlType, "PreviewForegroundColor", new DescriptionAttribute(SR.GetString("CellBordersPreviewControl_PreviewForegroundColor_Property")),
                                                                     new DisplayNameAttribute("PreviewForegroundColor"));
                builder.AddCustomAttributes(controlType, "TotalPreviewCols", new DescriptionAttribute(SR.GetString("CellBordersPreviewControl_TotalPreviewCols_Property")),
                                                                     new DisplayNameAttribute("TotalPreviewCols"));
                builder.AddCustomAttributes(controlType, "TotalPreviewRows", new DescriptionAttribute(SR.GetString("CellBordersPreviewControl_TotalPreviewRows_Property")),
                                                                     new DisplayNameAttribute("TotalPreviewRows"));
                
                // Customize properties, events and actions for CellFillPreviewControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.CellFillPreviewControl");
                // CellFillPreviewControl registers one member, PreviewFill.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "PreviewFill", new DescriptionAttribute(SR.GetString("CellFillPreviewControl_PreviewFill_Property")),
                                                                     new DisplayNameAttribute("PreviewFill"));
                
                // Customize properties, events and actions for BorderButtonBehaviors class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.BorderButtonBehaviors");
                // BorderButtonBehaviors gets only the toolbox attribute.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for ThemeColorPaletteControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ThemeColorPaletteControl");
                // ThemeColorPaletteControl registers eleven members, from
                // AutomaticColorButtonVisibility to NoColorVersion.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "AutomaticColorButtonVisibility", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_AutomaticColorButtonVisibility_Property")),
                                                                     new DisplayNameAttribute("AutomaticColorButtonVisibility"));
                builder.AddCustomAttributes(controlType, "IsNoColorSelected", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_IsNoColorSelected_Property")),
                                                                     new DisplayNameAttribute("IsNoColorSelected"));
                builder.AddCustomAttributes(controlType, "NoColorButtonVisibility", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_NoColorButtonVisibility_Property")),
                                                                     new DisplayNameAttribute("NoColorButtonVisibility"));
                builder.AddCustomAttributes(controlType, "SectionHeaderVisibility", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_SectionHeaderVisibility_Property")),
                                                                     new DisplayNameAttribute("SectionHeaderVisibility"));
                builder.AddCustomAttributes(controlType, "SelectedColorInfo", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_SelectedColorInfo_Property")),
                                                                     new DisplayNameAttribute("SelectedColorInfo"));
                builder.AddCustomAttributes(controlType, "SpecialColorModeOption", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_SpecialColorModeOption_Property")),
                                                                     new DisplayNameAttribute("SpecialColorModeOption"));
                builder.AddCustomAttributes(controlType, "IsAutomaticColorSelected", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_IsAutomaticColorSelected_Property")),
                                                                     new DisplayNameAttribute("IsAutomaticColorSelected"));
                builder.AddCustomAttributes(controlType, "IsColorSelected", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_IsColorSelected_Property")),
                                                                     new DisplayNameAttribute("IsColorSelected"));
                // ThemeColorPickerControlViewModel is used here as a member name, again on
                // ColorPaletteButtonControl, and as a type registered further down. Each of these
                // is a separate entry.
                builder.AddCustomAttributes(controlType, "ThemeColorPickerControlViewModel", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_ThemeColorPickerControlViewModel_Property")),
                                                                     new DisplayNameAttribute("ThemeColorPickerControlViewModel"));
                builder.AddCustomAttributes(controlType, "AutomaticColor", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_AutomaticColor_Property")),
                                                                     new DisplayNameAttribute("AutomaticColor"));
                builder.AddCustomAttributes(controlType, "NoColorVersion", new DescriptionAttribute(SR.GetString("ThemeColorPaletteControl_NoColorVersion_Property")),
                                                                     new DisplayNameAttribute("NoColorVersion"));
                
                // Customize properties, events and actions for ThemeColorPickerControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ThemeColorPickerControl");
                // ThemeColorPickerControl registers one member, SelectedBrush.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "SelectedBrush", new DescriptionAttribute(SR.GetString("ThemeColorPickerControl_SelectedBrush_Property")),
                                                                     new DisplayNameAttribute("SelectedBrush"));
                
                // Customize properties, events and actions for ColorInfoToBrushConverter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ColorInfoToBrushConverter");
                // ColorInfoToBrushConverter and PaletteEntryToBrushConverter, next, get toolbox
                // attributes only.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for PaletteEntryToBrushConverter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.PaletteEntryToBrushConverter");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for PaletteEntry class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Core.Dialogs.PaletteEntry");
                // PaletteEntry comes from the Core.Dialogs namespace and registers ColorInfo and
                // Color.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "ColorInfo", new DescriptionAttribute(SR.GetString("PaletteEntry_ColorInfo_Property")),
                                                                     new DisplayNameAttribute("ColorInfo"));
                builder.AddCustomAttributes(controlType, "Color", new DescriptionAttribute(SR.GetString("PaletteEntry_Color_Property")),
                                                                     new DisplayNameAttribute("Color"));
                
                // Customize properties, events and actions for ColorPaletteButtonControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ColorPaletteButtonControl");
                // ColorPaletteButtonControl has a member named PaletteEntry, the same name as the
                // type registered just above. The two are separate entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "PaletteEntry", new DescriptionAttribute(SR.GetString("ColorPaletteButtonControl_PaletteEntry_Property")),
                                                                     new DisplayNameAttribute("PaletteEntry"));
                builder.AddCustomAttributes(controlType, "ThemeColorPickerControlViewModel", new DescriptionAttribute(SR.GetString("ColorPaletteButtonControl_ThemeColorPickerControlViewModel_Property")),
                                                                     new DisplayNameAttribute("ThemeColorPickerControlViewModel"));
                
                // Customize properties, events and actions for ThemeColorPickerControlViewModel class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Core.Dialogs.ThemeColorPickerControlViewModel");
                // ThemeColorPickerControlViewModel comes from Core.Dialogs and registers Palette,
                // Workbook and AutomaticLiteral. Its Workbook entry is separate from the control's
                // Workbook entry.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Palette", new DescriptionAttribute(SR.GetString("ThemeColorPickerControlViewModel_Palette_Property")),
                                                                     new DisplayNameAttribute("Palette"));
                builder.AddCustomAttributes(controlType, "Workbook", new DescriptionAttribute(SR.GetString("ThemeColorPickerControlViewModel_Workbook_Property")),
                                                                     new DisplayNameAttribute("Workbook"));
                builder.AddCustomAttributes(controlType, "AutomaticLiteral", new DescriptionAttribute(SR.GetString("ThemeColorPickerControlViewModel_AutomaticLiteral_Property")),
                                                                     new DisplayNameAttribute("AutomaticLiteral"));
                
                // Customize properties, events and actions for ColorToBrushConverter class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ColorToBrushConverter");
                // ColorToBrushConverter and ListBoxBehaviors, next, get toolbox attributes only.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for ListBoxBehaviors class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.ListBoxBehaviors");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetTopOrBottomDialogControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetTopOrBottomDialogControl");
                // SpreadsheetTopOrBottomDialogControl registers six members, including
                // TitleDescription, which several dialog controls register under their own keys.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "OperatorsList", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_OperatorsList_Property")),
                                                                     new DisplayNameAttribute("OperatorsList"));
                builder.AddCustomAttributes(controlType, "TypesList", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_TypesList_Property")),
                                                                     new DisplayNameAttribute("TypesList"));
                builder.AddCustomAttributes(controlType, "IsPercent", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_IsPercent_Property")),
                                                                     new DisplayNameAttribute("IsPercent"));
                builder.AddCustomAttributes(controlType, "IsTop", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_IsTop_Property")),
                                                                     new DisplayNameAttribute("IsTop"));
                builder.AddCustomAttributes(controlType, "TitleDescription", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_TitleDescription_Property")),
                                                                     new DisplayNameAttribute("TitleDescription"));
                builder.AddCustomAttributes(controlType, "Value", new DescriptionAttribute(SR.GetString("SpreadsheetTopOrBottomDialogControl_Value_Property")),
                                                                     new DisplayNameAttribute("Value"));
                
                // Customize properties, events and actions for SpreadsheetVisualData class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetVisualData");
                // The VisualData types are resolved from Infragistics.Controls.Grids.VisualData.
                // SpreadsheetVisualData registers three members.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "RowHeaderAreas", new DescriptionAttribute(SR.GetString("SpreadsheetVisualData_RowHeaderAreas_Property")),
                                                                     new DisplayNameAttribute("RowHeaderAreas"));
                builder.AddCustomAttributes(controlType, "ColumnHeaderAreas", new DescriptionAttribute(SR.GetString("SpreadsheetVisualData_ColumnHeaderAreas_Property")),
                                                                     new DisplayNameAttribute("ColumnHeaderAreas"));
                builder.AddCustomAttributes(controlType, "CellAreas", new DescriptionAttribute(SR.GetString("SpreadsheetVisualData_CellAreas_Property")),
                                                                     new DisplayNameAttribute("CellAreas"));
                
                // Customize properties, events and actions for SpreadsheetHeaderAreaVisualData class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetHeaderAreaVisualData");
                // SpreadsheetHeaderAreaVisualData registers RelativeBounds, Items and Shapes.
                // RelativeBounds and Shapes recur on SpreadsheetCellAreaVisualData.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "RelativeBounds", new DescriptionAttribute(SR.GetString("SpreadsheetHeaderAreaVisualData_RelativeBounds_Property")),
                                                                     new DisplayNameAttribute("RelativeBounds"));
                builder.AddCustomAttributes(controlType, "Items", new DescriptionAttribute(SR.GetString("SpreadsheetHeaderAreaVisualData_Items_Property")),
                                                                     new DisplayNameAttribute("Items"));
                builder.AddCustomAttributes(controlType, "Shapes", new DescriptionAttribute(SR.GetString("SpreadsheetHeaderAreaVisualData_Shapes_Property")),
                                                                     new DisplayNameAttribute("Shapes"));
                
                // Customize properties, events and actions for SpreadsheetHeaderAreaVisualDataList class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetHeaderAreaVisualDataList");
                // SpreadsheetHeaderAreaVisualDataList gets only the toolbox attribute, like the
                // other list types in this group.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetRowColumnVisualData class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetRowColumnVisualData");
                // SpreadsheetRowColumnVisualData registers Index, Offset and Extent.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "Index", new DescriptionAttribute(SR.GetString("SpreadsheetRowColumnVisualData_Index_Property")),
                                                                     new DisplayNameAttribute("Index"));
                builder.AddCustomAttributes(controlType, "Offset", new DescriptionAttribute(SR.GetString("SpreadsheetRowColumnVisualData_Offset_Property")),
                                                                     new DisplayNameAttribute("Offset"));
                builder.AddCustomAttributes(controlType, "Extent", new DescriptionAttribute(SR.GetString("SpreadsheetRowColumnVisualData_Extent_Property")),
                                                                     new DisplayNameAttribute("Extent"));
                
                // Customize properties, events and actions for SpreadsheetRowColumnVisualDataList class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetRowColumnVisualDataList");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetCellAreaVisualData class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetCellAreaVisualData");
                // SpreadsheetCellAreaVisualData registers four members, each under a key with its
                // own type prefix.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "RelativeBounds", new DescriptionAttribute(SR.GetString("SpreadsheetCellAreaVisualData_RelativeBounds_Property")),
                                                                     new DisplayNameAttribute("RelativeBounds"));
                builder.AddCustomAttributes(controlType, "Columns", new DescriptionAttribute(SR.GetString("SpreadsheetCellAreaVisualData_Columns_Property")),
                                                                     new DisplayNameAttribute("Columns"));
                builder.AddCustomAttributes(controlType, "Rows", new DescriptionAttribute(SR.GetString("SpreadsheetCellAreaVisualData_Rows_Property")),
                                                                     new DisplayNameAttribute("Rows"));
                builder.AddCustomAttributes(controlType, "Shapes", new DescriptionAttribute(SR.GetString("SpreadsheetCellAreaVisualData_Shapes_Property")),
                                                                     new DisplayNameAttribute("Shapes"));
                
                // Customize properties, events and actions for SpreadsheetCellAreaVisualDataList class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetCellAreaVisualDataList");
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetVisualDataBase class
                controlType = assembly.GetType("Infragistics.Controls.Grids.VisualData.SpreadsheetVisualDataBase");
                // SpreadsheetVisualDataBase gets only the toolbox attribute.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for SpreadsheetSortDialogControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetSortDialogControl");
                // SpreadsheetSortDialogControl and, further down,
                // SpreadsheetSortOptionsDialogControl each register only TitleDescription.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "TitleDescription", new DescriptionAttribute(SR.GetString("SpreadsheetSortDialogControl_TitleDescription_Property")),
                                                                     new DisplayNameAttribute("TitleDescription"));
                
                // Customize properties, events and actions for SortConditionWrapper class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SortConditionWrapper");
                // SortConditionWrapper registers ten members, among them SortConditionType and
                // SortConditionTypeResolved as separate entries.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "AbsoluteColumnIndex", new DescriptionAttribute(SR.GetString("SortConditionWrapper_AbsoluteColumnIndex_Property")),
                                                                     new DisplayNameAttribute("AbsoluteColumnIndex"));
                builder.AddCustomAttributes(controlType, "ColorSortingCriteriaListItems", new DescriptionAttribute(SR.GetString("SortConditionWrapper_ColorSortingCriteriaListItems_Property")),
                                                                     new DisplayNameAttribute("ColorSortingCriteriaListItems"));
                builder.AddCustomAttributes(controlType, "ColorValue", new DescriptionAttribute(SR.GetString("SortConditionWrapper_ColorValue_Property")),
                                                                     new DisplayNameAttribute("ColorValue"));
                builder.AddCustomAttributes(controlType, "IsActive", new DescriptionAttribute(SR.GetString("SortConditionWrapper_IsActive_Property")),
                                                                     new DisplayNameAttribute("IsActive"));
                builder.AddCustomAttributes(controlType, "RelativeColumnIndex", new DescriptionAttribute(SR.GetString("SortConditionWrapper_RelativeColumnIndex_Property")),
                                                                     new DisplayNameAttribute("RelativeColumnIndex"));
                builder.AddCustomAttributes(controlType, "SortByLabelText", new DescriptionAttribute(SR.GetString("SortConditionWrapper_SortByLabelText_Property")),
                                                                     new DisplayNameAttribute("SortByLabelText"));
                builder.AddCustomAttributes(controlType, "SortConditionType", new DescriptionAttribute(SR.GetString("SortConditionWrapper_SortConditionType_Property")),
                                                                     new DisplayNameAttribute("SortConditionType"));
                builder.AddCustomAttributes(controlType, "SortDirection", new DescriptionAttribute(SR.GetString("SortConditionWrapper_SortDirection_Property")),
                                                                     new DisplayNameAttribute("SortDirection"));
                builder.AddCustomAttributes(controlType, "SortDirectionsListItems", new DescriptionAttribute(SR.GetString("SortConditionWrapper_SortDirectionsListItems_Property")),
                                                                     new DisplayNameAttribute("SortDirectionsListItems"));
                builder.AddCustomAttributes(controlType, "SortConditionTypeResolved", new DescriptionAttribute(SR.GetString("SortConditionWrapper_SortConditionTypeResolved_Property")),
                                                                     new DisplayNameAttribute("SortConditionTypeResolved"));
                
                // Customize properties, events and actions for SpreadsheetSortDialogViewModel class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetSortDialogViewModel");
                // SpreadsheetSortDialogViewModel registers one member, SortConditionWrappers.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "SortConditionWrappers", new DescriptionAttribute(SR.GetString("SpreadsheetSortDialogViewModel_SortConditionWrappers_Property")),
                                                                     new DisplayNameAttribute("SortConditionWrappers"));
                
                // Customize properties, events and actions for SpreadsheetSortOptionsDialogControl class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Primitives.SpreadsheetSortOptionsDialogControl");
                // The sort options dialog control's TitleDescription entry is keyed separately
                // from the sort dialog's.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                builder.AddCustomAttributes(controlType, "TitleDescription", new DescriptionAttribute(SR.GetString("SpreadsheetSortOptionsDialogControl_TitleDescription_Property")),
                                                                     new DisplayNameAttribute("TitleDescription"));
                
                // Customize properties, events and actions for SpreadsheetSortOptionsDialogViewModel class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetSortOptionsDialogViewModel");
                // SpreadsheetSortOptionsDialogViewModel gets only the toolbox attribute.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Customize properties, events and actions for EnumWrapper<T> class
                controlType = assembly.GetType("Infragistics.Controls.Grids.Core.Dialogs.EnumWrapper`1");
                // EnumWrapper`1 is the runtime name of a generic type with one type parameter.
                // GetType with this name returns the open generic definition, so the attributes
                // attach to that definition.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                // The backtick stays in the description key, as in
                // EnumWrapper`1_EnumValue_Property, because the key is built from the runtime type
                // name and the member name.
                builder.AddCustomAttributes(controlType, "EnumValue", new DescriptionAttribute(SR.GetString("EnumWrapper`1_EnumValue_Property")),
                                                                     new DisplayNameAttribute("EnumValue"));
                builder.AddCustomAttributes(controlType, "EnumValueNameLocalized", new DescriptionAttribute(SR.GetString("EnumWrapper`1_EnumValueNameLocalized_Property")),
                                                                     new DisplayNameAttribute("EnumValueNameLocalized"));
                
                // Customize properties, events and actions for SpreadsheetChartAdapterBase class
                controlType = assembly.GetType("Infragistics.Controls.Grids.SpreadsheetChartAdapterBase");
                // SpreadsheetChartAdapterBase is the last listed type. After it, the getter only
                // runs the hook method and builds the table.
                toolboxBrowsableBehavior = ConstructToolboxBrowsableAttribute(isVisualStudio, supportsToolboxBrowsableBehavior, true, false, !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(controlType, toolboxBrowsableBehavior);
                
                // Runs after all hard-coded registrations and before CreateTable, so anything it
                // adds lands in the same table.
                AddCustomAttributes(builder);
                // CreateTable turns everything added to this builder into the AttributeTable
                // returned to the caller.
                return builder.CreateTable();
            }
        }
        /// <summary>
        /// Receives the builder the getter has filled. The body adds nothing, so calling it leaves
        /// the table unchanged.
        /// </summary>
        private void AddCustomAttributes(AttributeTableBuilder builder)
        {

        }

        /// <summary>
        /// Picks one toolbox attribute from five flags. isVS and supportsToolboxBrowsableBehavior
        /// choose the path, and hideFromToolbox is read on both IDE paths.
        /// couldBeAddedToToolboxManually matters only on the enum path, and shouldAddIfNotVS is
        /// read only when isVS is false. Apart from creating the attribute, the method changes no
        /// state.
        /// </summary>
        private static Attribute ConstructToolboxBrowsableAttribute(bool isVS, bool supportsToolboxBrowsableBehavior, bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS)
        {
            // Stays null unless one of the branches below assigns it.
            Attribute toolBoxBrowsableAttribute = null;
            // Holds the boxed enum value on the enum path only. It stays null on the Yes/No path.
            object browsableBehavior = null;
            // Both conditions must hold. With the enum found but the host not the IDE, control
            // goes to the else branch and the enum is not used. Example: isVS false, supports true
            // and shouldAddIfNotVS true gives Yes.
            if (supportsToolboxBrowsableBehavior && isVS)
            {
                // The order of the tests matters: the hide-and-manual case is checked before hide
                // alone, so the Disabled branch does not absorb it. Hide true with manual true
                // gives CanBeAdded. Hide true with manual false gives Disabled. Hide false gives
                // AddedByDefault whatever the manual flag says.
                if (hideFromToolbox && couldBeAddedToToolboxManually)
                {
                    // Enum.ToObject(Type, byte) returns a boxed value whose runtime type is the
                    // reflected enum, which is what the constructor call below needs. It throws if
                    // ToolboxBrowsableBehaviorType is not an enum type.
                    browsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);
                }
                else if (hideFromToolbox)
                {
                    // Reached for hide true and manual false, the combination the getter passes
                    // for each type after XamSpreadsheet.
                    browsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
                }
                else
                {
                    // Reached when hideFromToolbox is false, which in this getter happens only for
                    // XamSpreadsheet.
                    browsableBehavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);
                }

                // Keeps the result null if no behavior value was assigned above.
                if (browsableBehavior != null)
                {
                    // The enum is known here only as a runtime Type, so the constructor that takes
                    // it is invoked through Activator.CreateInstance. That call picks the
                    // constructor matching the boxed value's type, and each call builds a new
                    // attribute object.
                    toolBoxBrowsableAttribute = (Attribute)Activator.CreateInstance(typeof(ToolboxBrowsableAttribute), new object[] { browsableBehavior });
                }
            }
            else
            {
                // Reached when the enum was not found or the host is not the IDE. From here on,
                // only the shared static Yes and No instances are returned.
                if (isVS)
                {
                    // In the IDE without the enum, hideFromToolbox alone decides. False gives Yes,
                    // which happens for XamSpreadsheet; true gives No, which happens for each
                    // other type in the getter.
                    toolBoxBrowsableAttribute = hideFromToolbox ? ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
                }
                else
                {
                    // Outside the IDE, hideFromToolbox is ignored and shouldAddIfNotVS decides.
                    // For XamSpreadsheet that flag reflects whether the XamSpreadsheetAssetLibrary
                    // string is non-empty.
                    toolBoxBrowsableAttribute = shouldAddIfNotVS ? ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;
                }
            }
        // The getter passes this result straight to AddCustomAttributes as one of the type's
        // attributes.
        return toolBoxBrowsableAttribute;
        }
    }
}
