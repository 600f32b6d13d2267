/*
 * Checks the design assembly's metadata store the way a designer reaches it: the store type comes
 * from the ProvideMetadata attribute of the assembly named after the control library plus
 * ".Design", and ReadTable builds a table from a new instance of it. The tests cover the toolbox
 * and property-window attributes in that table, that the resources hold a text for every key the
 * store's source reads, the private rule that picks a ToolboxBrowsableAttribute, and the usage
 * reports. The report tests set the process-wide telemetry variable, take the posts on a local
 * HttpListener, and clear the variable in finally so that later tests send nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Infragistics.Controls.Grids;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

// The report tests set the telemetry address for the whole process: no test reads the table beside them.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MetadataStoreTests
{
    /// <summary>
    /// Has to match Utility.TelemetryUrlVariable, because SendWebRequest reads that variable.
    /// </summary>
    private const string TelemetryUrlVariable = "XAMSPREADSHEET_TELEMETRY_URL";
    private static readonly Assembly Controls = typeof(XamSpreadsheet).Assembly;
    private static readonly Type FormulaBarControl = Controls.GetType("Infragistics.Controls.Grids.Primitives.FormulaBarControl");

    // The store as the designer reaches it: named by the ProvideMetadata attribute of "<control library>.Design".
    private static Type StoreType =>
        Assembly.Load(Controls.GetName().Name + ".Design").GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;

    /// <summary>
    /// Each call builds a new store, so each test reads a table of its own.
    /// </summary>
    private static AttributeTable ReadTable() => ((IProvideAttributeTable)Activator.CreateInstance(StoreType)).AttributeTable;

    [Fact]
    public void Toolbox_ShowsXamSpreadsheetInItsCategoryAndKeepsHelperTypesOut()
    {
        AttributeTable table = ReadTable();

        List<Attribute> control = table.GetCustomAttributes(typeof(XamSpreadsheet)).ToList();
        // Attribute.Equals compares field values, so this matches any attribute whose Browsable is
        // true and whose BrowsableBehavior is null, and not only the Yes instance.
        Assert.Contains(ToolboxBrowsableAttribute.Yes, control);
        Assert.Equal("Infragistics Spreadsheet", control.OfType<ToolboxCategoryAttribute>().Single().CategoryPath);
        // FormulaBarControl has to carry exactly this one attribute at type level and nothing
        // else, not even a FeatureAttribute.
        Assert.Equal([ToolboxBrowsableAttribute.No], table.GetCustomAttributes(FormulaBarControl));
    }

    [Fact]
    public void PropertyWindow_DescribesPropertiesAndCategorizesXamSpreadsheetOnes()
    {
        AttributeTable table = ReadTable();

        List<Attribute> workbook = table.GetCustomAttributes(typeof(XamSpreadsheet), "Workbook").ToList();
        Assert.Equal("Returns or sets the workbook that the control displays and edits.", workbook.OfType<DescriptionAttribute>().Single().Description);
        Assert.Equal("Workbook", workbook.OfType<DisplayNameAttribute>().Single().DisplayName);
        // The variable is unset here, so reading Category sends no report.
        Assert.Equal("XamSpreadsheet", workbook.OfType<CategoryAttribute>().Single().Category);

        List<Attribute> nameBoxWidth = table.GetCustomAttributes(FormulaBarControl, "NameBoxWidth").ToList();
        Assert.Equal("Returns or sets the width of the name box that shows the address of the active cell.", nameBoxWidth.OfType<DescriptionAttribute>().Single().Description);
        Assert.Equal("NameBoxWidth", nameBoxWidth.OfType<DisplayNameAttribute>().Single().DisplayName);
        Assert.Empty(nameBoxWidth.OfType<CategoryAttribute>());
    }

    [Fact]
    public void Strings_HoldATextForEveryKeyThatTheStoreReads()
    {
        // CallerFilePath gives the folder of this test's source at compile time, so the source of
        // the store is found two folders up, under src.
        string source = File.ReadAllText(Path.Combine(SourceFolder(), "../../src/EXTERNAL_DESIGNERS_LOOK_INTO_ME/Metadata/DesignedControls/MetadataStore.cs"));
        ResourceManager strings = new ResourceManager("Infragistics.Controls.Grids.XamSpreadsheetDesign.Strings", StoreType.Assembly);

        // Only keys written as string literals match; Distinct counts a key that is read more than
        // once as one.
        List<string> keys = Regex.Matches(source, @"SR\.GetString\(""([^""]+)""\)").Select(match => match.Groups[1].Value).Distinct().ToList();
        Assert.Equal(218, keys.Count);
        // The key is passed as the failure message, so a missing text names its key.
        Assert.All(keys, key => Assert.False(String.IsNullOrWhiteSpace(strings.GetString(key)), key));
    }

    /// <summary>
    /// The columns are isVS, supportsBehavior, hideFromToolbox, couldBeAddedManually and
    /// shouldAddIfNotVS. For example, the first row expects CanBeAdded, with Browsable false; No
    /// also has Browsable false but a null behavior, so Attribute.Equals keeps the two apart.
    /// </summary>
    public static TheoryData<bool, bool, bool, bool, bool, Attribute> ToolboxRules => new()
    {
        // Visual Studio that knows ToolboxBrowsableBehavior: the behavior follows hideFromToolbox and couldBeAddedToToolboxManually.
        { true, true, true, true, false, new ToolboxBrowsableAttribute(ToolboxBrowsableBehavior.CanBeAdded) },
        { true, true, true, false, true, new ToolboxBrowsableAttribute(ToolboxBrowsableBehavior.Disabled) },
        { true, true, false, false, false, new ToolboxBrowsableAttribute(ToolboxBrowsableBehavior.AddedByDefault) },
        // Visual Studio without it: hideFromToolbox alone decides.
        { true, false, true, true, true, ToolboxBrowsableAttribute.No },
        { true, false, false, false, false, ToolboxBrowsableAttribute.Yes },
        // Any other designer: shouldAddIfNotVS alone decides.
        { false, true, true, false, true, ToolboxBrowsableAttribute.Yes },
        { false, true, false, true, false, ToolboxBrowsableAttribute.No },
    };

    [Theory]
    [MemberData(nameof(ToolboxRules))]
    public void ConstructToolboxBrowsableAttribute_FollowsTheDesignerAndTheType(bool isVS, bool supportsBehavior, bool hideFromToolbox, bool couldBeAddedManually, bool shouldAddIfNotVS, Attribute expected)
    {
        // The rule is private and static, so it is found with NonPublic | Static and invoked with
        // a null target.
        MethodInfo construct = StoreType.GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static);

        object actual = construct.Invoke(null, [isVS, supportsBehavior, hideFromToolbox, couldBeAddedManually, shouldAddIfNotVS]);

        Assert.Equal(expected, actual);
    }

    [Fact]
    public async Task Reports_ReachTheTelemetryAddressForTheTableThePropertyWindowAndTheDesignSurface()
    {
        // HttpListener prefixes must end in "/".
        string url = $"http://127.0.0.1:{FreePort()}/";
        using HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        // SendWebRequest reads the variable before it starts its thread, so clearing it in finally
        // does not stop posts that are already under way.
        Environment.SetEnvironmentVariable(TelemetryUrlVariable, url);
        try
        {
            // The test expects reading the table to post "Read attributes".
            AttributeTable table = ReadTable();
            // Reading Category calls GetLocalizedString, which posts "Read properties of
            // XamSpreadsheet".
            _ = table.GetCustomAttributes(typeof(XamSpreadsheet), "Workbook").OfType<CategoryAttribute>().Single().Category;
            FeatureAttribute feature = table.GetCustomAttributes(typeof(XamSpreadsheet)).OfType<FeatureAttribute>().Single();
            ((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(typeof(XamSpreadsheet)));
        }
        finally
        {
            Environment.SetEnvironmentVariable(TelemetryUrlVariable, null);
        }

        List<string> actions = new List<string>();
        for (int i = 0; i < 3; i++)
        {
            // The reports are posted from separate threads and can arrive in any order; the
            // timeout makes a missing report fail the test instead of hanging it.
            HttpListenerContext context = await listener.GetContextAsync().WaitAsync(TimeSpan.FromSeconds(30));
            using JsonDocument report = await JsonDocument.ParseAsync(context.Request.InputStream);
            Assert.Equal("POST", context.Request.HttpMethod);
            Assert.Equal(Controls.GetName().Name, report.RootElement.GetProperty("AssemblyName").GetString());
            Assert.Equal(Controls.GetName().Version.ToString(), report.RootElement.GetProperty("AssemblyVersion").GetString());
            actions.Add(report.RootElement.GetProperty("Action").GetString());
            // Closing the response lets the sender's PostAsync finish.
            context.Response.Close();
        }
        // Sorting makes the order fixed: "Added…" comes before "Read attributes", and that comes
        // before "Read properties…".
        Assert.Equal(["Added to the design surface: XamSpreadsheet", "Read attributes", "Read properties of XamSpreadsheet"], actions.Order());
    }

    [Fact]
    public void Reports_ToAnAddressThatDoesNotAnswerAreDroppedWithoutHarmToTheDesigner()
    {
        // Nothing listens on the port that FreePort returns, so the post fails, and
        // SendWebRequest's catch drops it.
        Environment.SetEnvironmentVariable(TelemetryUrlVariable, $"http://127.0.0.1:{FreePort()}/");
        try
        {
            Assert.NotNull(ReadTable());
        }
        finally
        {
            Environment.SetEnvironmentVariable(TelemetryUrlVariable, null);
        }
        // A send that failed and were not dropped would end this process while it waits here.
        Thread.Sleep(TimeSpan.FromSeconds(2));
    }

    private static string SourceFolder([CallerFilePath] string path = "") => Path.GetDirectoryName(path);

    private static int FreePort()
    {
        // Port 0 makes the system choose a free loopback port, which is released again by Stop.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}
