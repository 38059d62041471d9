/*
 * xUnit tests for the MachineLANControl page and its two dialogs, MachineImplicitAdvanced and
 * MachineOptionConfig_1. Node builds a settings table from the Fields rows, and Show puts a page
 * into a shown form and loads the table through DoDataExchange(false). Each test then reads
 * controls, the saved m_api table or the summary lines. Modal dialogs are driven through Open,
 * which runs the test's steps inside the dialog's own message loop. Show writes and deletes one
 * option file beside the assembly, and the assembly attribute turns off parallel tests, so no two
 * tests ever share that file at once.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BradeVel.Drivers.ODVA_EXP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ODVA_EXP.Tests
{
	// Each test drives the page as the host does: settings in m_api, then DoDataExchange.
	public class PageTests : IDisposable
	{
		// key, the control that shows it, a node's value
		static readonly string[,] Fields = {
			{ "ipaddress", "ipControl", "127.0.0.1" }, { "ImplicitEnable", "chImplicit", "1" },
			{ "ScanCount", "udScanCount", "10" }, { "ImplicitConnection", "cbConnection", "0" },
			{ "InputSize", "udInputSize", "4" }, { "InputAssembly", "udInput", "101" },
			{ "InputAddress", "udInputAddress", "100" }, { "OutputSize", "udOutputSize", "6" },
			{ "OutputAssembly", "udOutput", "102" }, { "OutputAddress", "udOutputAddress", "200" },
			{ "ConfigSize", "udConfigSize", "8" }, { "ConfigAssembly", "udConfig", "103" },
			{ "ConfigAddress", "udConfigAddress", "300" }, { "ImplicitRPI", "udRPI", "50" },
			{ "ImplicitByteOrder", "cbImplicitByteOrder", "1" }, { "UnicastEnable", "chUnicast", "1" },
			{ "OTFormat", "cbOTFormat", "1" }, { "TOFormat", "cbTOFormat", "2" },
			{ "CustomExplicit", "chCustom", "1" }, { "CustomControl", "udMessageControl", "400" },
			{ "CustomByteOrder", "cbExplicitByteOrder", "1" }, { "SpecialConfig", "chEnableIllegalInstance", "1" },
			{ "Range1Start", null, "160" }, { "Range1End", null, "166" }, { "Range2Start", null, "768" }, { "Range2End", null, "800" } };

		/// <summary>
		/// xUnit makes a new class instance for each test, so each test gets its own window. The
		/// window is shown so that the pages inside it report Visible as true.
		/// </summary>
		readonly Form form = new Form();

		/// <summary>
		/// Disposing the form also disposes the pages added to it.
		/// </summary>
		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Keys take the "[node],key" form that the host's ini reader produces. A change such as
		/// "ScanCount=0" overrides that one row and leaves the other 25 rows as they are. A change
		/// without '=' throws, because Split then gives a single element.
		/// </summary>
		static Hashtable Node(params string[] changes)
		{
			Hashtable node = new Hashtable();
			for (int i = 0; i < Fields.GetLength(0); i++) node["[node]," + Fields[i, 0]] = Fields[i, 2];
			foreach (string change in changes) node["[node]," + change.Split('=')[0]] = change.Split('=')[1];
			return node;
		}

		// The page shown in a window, loaded with the node when one is given.
		MachineLANControl Show(Hashtable node, string option = null)
		{
			// The page reads this option file while it is built, shown or loaded, so the file
			// exists only for that span. The finally block removes it even when construction
			// throws, so the next test starts without it. File.Delete does not throw when there is
			// no file, as in the option == null case.
			string file = Path.Combine(Path.GetDirectoryName(typeof(MachineLANControl).Assembly.Location), "ODVA_EXP.opt");
			if (option != null) File.WriteAllText(file, option);
			try
			{
				MachineLANControl page = new MachineLANControl();
				// The page is added before Show, so it is created together with the window.
				form.Controls.Add(page);
				form.Show();
				if (node != null)
				{
					page.m_api = node;
					page.DoDataExchange(false);
				}
				return page;
			}
			finally
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Searches nested children by Name. Indexing [0] throws when no control has that name, and
		/// the cast throws on a different type.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Turns a control into the string m_api stores for it: a number for NumericUpDown, "1" or
		/// "0" for CheckBox, the selected index for ComboBox, and otherwise the text, as with the
		/// IP control.
		/// </summary>
		static string Value(Control c)
		{
			if (c is NumericUpDown) return ((NumericUpDown)c).Value.ToString();
			if (c is CheckBox) return ((CheckBox)c).Checked ? "1" : "0";
			if (c is ComboBox) return ((ComboBox)c).SelectedIndex.ToString();
			return c.Text;
		}

		/// <summary>
		/// Lists only the pages currently in tcNode, in order, so a removed tab is missing from the
		/// result.
		/// </summary>
		static string[] Tabs(MachineLANControl page)
		{
			return Find<TabControl>(page, "tcNode").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray();
		}

		/// <summary>
		/// Reads a private instance field by reflection. A wrong name makes GetField return null,
		/// and GetValue then throws NullReferenceException.
		/// </summary>
		static T Dialog<T>(MachineLANControl page, string field)
		{
			return (T)typeof(MachineLANControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
		}

		static decimal[] Ranges(MachineOptionConfig_1 d)
		{
			return new[] { d.udRange1Start.Value, d.udRange1End.Value, d.udRange2Start.Value, d.udRange2End.Value };
		}

		// Clicks opener; act runs in the modal dialog's loop once it shows, and must close it.
		static void Open(Form dialog, Button opener, Action act)
		{
			Exception error = null;
			EventHandler shown = null;
			shown = (s, e) =>
			{
				// Unsubscribing first means closing the dialog, which raises VisibleChanged again,
				// does not queue act a second time.
				dialog.VisibleChanged -= shown;
				// BeginInvoke defers act until the modal loop that PerformClick entered through
				// ShowDialog is pumping messages.
				dialog.BeginInvoke((Action)(() =>
				{
					// A failing act stores its exception and closes the dialog, so PerformClick
					// can return instead of blocking.
					try { act(); }
					catch (Exception ex) { error = ex; dialog.Close(); }
				}));
			};
			dialog.VisibleChanged += shown;
			opener.PerformClick();
			// Capture(...).Throw() rethrows the stored exception with its original stack trace.
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		static string[] Summary(MachineLANControl page)
		{
			// Clearing first keeps only this pass's lines in the result. Resetting m_IsSummary
			// afterwards makes later DoDataExchange(false) calls load values again.
			page.m_SummaryList.Clear();
			page.m_IsSummary = true;
			page.DoDataExchange(false);
			page.m_IsSummary = false;
			return page.m_SummaryList.Cast<string>().ToArray();
		}

		[Fact]
		public void PageOpensWithItsTabsTitlesAndRangeDialog()
		{
			MachineLANControl page = Show(null);
			Assert.Equal(new[] { "tabMain", "tabImplicit", "tabCustom" }, Tabs(page));
			Assert.Equal(21, page.m_TitleTbl.Count);
			Assert.All(page.m_TitleTbl.Values.Cast<string>(), title => Assert.False(string.IsNullOrEmpty(title)));
			Assert.Equal("Input Address(USR)", page.m_TitleTbl["[node],InputAddress"]);
			Assert.Equal("O->T Format", page.m_TitleTbl["[node],OTFormat"]);

			// This dialog is new and not the page's, so it shows the initial state: range 1
			// unchecked with its start box disabled.
			using (MachineOptionConfig_1 dialog = new MachineOptionConfig_1())
			{
				dialog.Show();
				Assert.Equal("Range 1", dialog.lbRange1.Text);
				Assert.Equal("OK", Find<Button>(dialog, "btOK").Text);
				Assert.False(dialog.chRange1.Checked);
				Assert.False(dialog.udRange1Start.Enabled);
			}
		}

		[Fact]
		public void LoadShowsEachValueTakesTheRangesAndDropsTabsThatAreOff()
		{
			MachineLANControl page = Show(Node());
			// The loop stops at the first row with a null control, so the four Range rows must
			// stay last in Fields. Those keys go to the range dialog, not to a page control.
			for (int i = 0; Fields[i, 1] != null; i++)
				Assert.Equal(Fields[i, 0] + "=" + Fields[i, 2], Fields[i, 0] + "=" + Value(Find<Control>(page, Fields[i, 1])));
			MachineOptionConfig_1 ranges = Dialog<MachineOptionConfig_1>(page, "clMachineOptionConfig_1");
			Assert.Equal(new decimal[] { 160, 166, 768, 800 }, Ranges(ranges));

			// A malformed range keeps the old values from that key on.
			page.m_api = Node("Range1Start=100", "Range1End=110", "Range2Start=x", "Range2End=900");
			page.DoDataExchange(false);
			Assert.Equal(new decimal[] { 100, 110, 768, 800 }, Ranges(ranges));

			page.m_api = Node("ImplicitEnable=0", "CustomExplicit=0");
			page.DoDataExchange(false);
			Assert.Equal(new[] { "tabMain" }, Tabs(page));
		}

		[Fact]
		public void SaveWritesEachKeyButLeavesAnAddressPastTheLastRegister()
		{
			MachineLANControl page = Show(Node());
			// An empty table means every key present after the save came from the page. Equal
			// counts show that no extra keys were written.
			page.m_api = new Hashtable();
			page.DoDataExchange(true);
			Hashtable node = Node();
			Assert.Equal(node.Count, page.m_api.Count);
			foreach (DictionaryEntry entry in node) Assert.Equal(entry.Value, page.m_api[entry.Key]);

			// 29990 + 21 = 30011 is refused, so the value from the first save, "100", stays. 29990
			// + 20 = 30010 is accepted.
			page.udInputAddress.Value = 29990;
			page.udInputSize.Value = 21;
			page.DoDataExchange(true);
			Assert.Equal("100", page.m_api["[node],InputAddress"]);
			page.udInputSize.Value = 20;
			page.DoDataExchange(true);
			Assert.Equal("29990", page.m_api["[node],InputAddress"]);
		}

		[Fact]
		public void SummaryListsEachFieldLeavingOutWhatIsOffOrDisabled()
		{
			MachineLANControl page = Show(Node());
			// Combo indexes come out as texts here: ImplicitByteOrder 1 gives Big Endian, OTFormat
			// 1 gives Zero Length Data and TOFormat 2 gives Heartbeat. ScanCount is listed as
			// Status Word(USR).
			Assert.Equal(new[] {
				"IP Address: 127.0.0.1", "Implicit Messaging: ON", "Status Word(USR): 10",
				"Connection: Exclusive Owner (I/O Data)", "Input Size: 4", "Input Instance: 101", "Input Address(USR): 100",
				"Output Size: 6", "Output Instance: 102", "Output Address(USR): 200",
				"Config Size: 8", "Config Instance: 103", "Config Address(USR): 300", "RPI: 50", "Byte Order: Big Endian",
				"Unicast: ON", "O->T Format: Zero Length Data", "T->O Format: Heartbeat",
				"Custom Explicit Messaging: ON", "Message Control(USR): 400", "Byte Order: Big Endian" }, Summary(page));

			page.m_api = Node("ImplicitConnection=2", "ConfigAssembly=0", "ConfigSize=0", "ConfigAddress=0");
			page.DoDataExchange(false);
			string[] lines = Summary(page);
			// The heartbeat still uses the output instance; the disabled sizes, addresses and config have no line.
			Assert.Contains("Connection: Listen Only (Heartbeat)", lines);
			Assert.Equal(new[] { "Output Instance: 102" }, lines.Where(line => line.StartsWith("Output") || line.StartsWith("Config")));

			page.m_api = Node("ImplicitEnable=0");
			page.DoDataExchange(false);
			Assert.Equal(new[] { "IP Address: 127.0.0.1", "Implicit Messaging: OFF", "Custom Explicit Messaging: ON",
				"Message Control(USR): 400", "Byte Order: Big Endian" }, Summary(page));
		}

		[Fact]
		public void IllegalInstanceControlsShowOnlyWhenTheOptionFileSaysSo()
		{
			// Three cases: IllegalInstance=1, IllegalInstance=0 and no option file. Only the first
			// shows the two controls.
			foreach (string option in new[] { "[PLC_SETTING]\nIllegalInstance=1\n", "[PLC_SETTING]\nIllegalInstance=0\n", null })
			{
				MachineLANControl page = Show(null, option);
				bool shown = option != null && option.Contains("=1");
				Assert.Equal(shown, Find<Button>(page, "btIllegalInstance").Visible);
				Assert.Equal(shown, page.chEnableIllegalInstance.Visible);
			}
		}

		[Fact]
		public void AdvancedDialogShowsThePageAndSetsItBackOnlyOnOK()
		{
			MachineLANControl page = Show(Node());
			// Button.PerformClick does nothing unless the button can be selected, which requires
			// its tab page to be showing. Selecting the Implicit tab makes btAdvancedConfig
			// clickable.
			Find<TabControl>(page, "tcNode").SelectedIndex = 1;
			MachineImplicitAdvanced dialog = Dialog<MachineImplicitAdvanced>(page, "clImplicitAdvanced");
			Button advanced = Find<Button>(page, "btAdvancedConfig");
			string shown = null;
			Open(dialog, advanced, () =>
			{
				shown = string.Join(",", dialog.txConnection.Text, dialog.txOTFormat.Text, dialog.txTOFormat.Text,
					dialog.txInputSize.Text, dialog.txOutputSize.Text, dialog.txConfigSize.Text,
					dialog.txInputID.Text, dialog.txOutputID.Text, dialog.txConfigID.Text, dialog.txRPI.Text);
				// Row 2 fills the format boxes with Heartbeat and Modeless. After OK the page
				// takes the connection, both formats and RPI 500, and the Listen Only type sets
				// the config instance to 0 and disables config size and address.
				dialog.lvConnectionList.Items[2].Selected = true;
				dialog.txRPI.Text = "500";
				Find<Button>(dialog, "btOK").PerformClick();
			});
			Assert.Equal("Exclusive Owner (I/O Data),Zero Length Data,Heartbeat,4,6,8,101,102,103,50", shown);
			ComboBox connection = Find<ComboBox>(page, "cbConnection");
			Assert.Equal("Listen Only (Heartbeat)", connection.Text);
			Assert.Equal("Heartbeat", page.cbOTFormat.Text);
			Assert.Equal("Modeless", page.cbTOFormat.Text);
			Assert.Equal(500, page.udRPI.Value);
			Assert.Equal(0, page.udConfig.Value);
			Assert.False(page.udConfigSize.Enabled || page.udConfigAddress.Enabled);

			// Cancel must leave the page as it was: neither row 0 nor RPI 900 is applied.
			Open(dialog, advanced, () =>
			{
				dialog.lvConnectionList.Items[0].Selected = true;
				dialog.txRPI.Text = "900";
				Find<Button>(dialog, "btCancel").PerformClick();
			});
			Assert.Equal("Listen Only (Heartbeat)", connection.Text);
			Assert.Equal(500, page.udRPI.Value);
		}

		[Fact]
		public void DefaultButtonPutsTheHostDefaultsBack()
		{
			MachineLANControl page = Show(Node());
			// The defaults differ from the loaded node only in ipaddress and ScanCount.
			// CustomExplicit is still 1 there, so the button checks chCustom again.
			page.m_DefaultTbl = Node("ipaddress=127.0.0.2", "ScanCount=0");
			Find<Control>(page, "ipControl").Text = "127.0.0.9";
			page.udScanCount.Value = 99;
			page.chCustom.Checked = false;
			Find<Button>(page, "bnDefault").PerformClick();
			Assert.Equal("127.0.0.2", Find<Control>(page, "ipControl").Text);
			Assert.Equal(0, page.udScanCount.Value);
			Assert.True(page.chCustom.Checked);
		}

		[Fact]
		public void ImplicitAndCustomBoxesRemoveAndRestoreTheirTabsInOrder()
		{
			MachineLANControl page = Show(Node());
			page.chImplicit.Checked = false;
			page.chCustom.Checked = false;
			Assert.Equal(new[] { "tabMain" }, Tabs(page));
			Assert.False(page.udScanCount.Enabled);
			// Checking in the opposite order still restores the tabs in their original order.
			page.chCustom.Checked = true;
			page.chImplicit.Checked = true;
			Assert.Equal(new[] { "tabMain", "tabImplicit", "tabCustom" }, Tabs(page));
			Assert.True(page.udScanCount.Enabled);
		}

		[Fact]
		public void EachConnectionTypeSetsWhatIsEnabledAndTheFormats()
		{
			MachineLANControl page = Show(Node());
			Find<TabControl>(page, "tcNode").SelectedIndex = 1;
			string[] names = { "udInputSize", "udInputAddress", "udOutputSize", "udOutputAddress", "udConfig", "udConfigSize", "udConfigAddress", "cbOTFormat", "lbOutput", "lbHeartbeat" };
			// One character per control: "e" for enabled and "-" otherwise, but for the two labels
			// "v" means visible. Then come the O->T and T->O indexes and the three sizes written
			// side by side. For example, "ee--eee--v 20 408" means input size and address are
			// enabled, output is disabled, config and O->T format are enabled, and the heartbeat
			// label shows. The O->T index is 2, the T->O index is 0, and the sizes are 4, 0 and 8.
			Func<string> state = () => string.Concat(names.Select(n => Find<Control>(page, n)).Select(c => c is Label ? (c.Visible ? "v" : "-") : (c.Enabled ? "e" : "-")))
				+ " " + page.cbOTFormat.SelectedIndex + page.cbTOFormat.SelectedIndex
				+ " " + page.udInputSize.Value + page.udOutputSize.Value + page.udConfigSize.Value;
			ComboBox connection = Find<ComboBox>(page, "cbConnection");
			string[] expected = {
				"ee--eee--v 20 408", // Exclusive Owner (Heartbeat): no output data
				"ee-------v 20 400", // Listen Only: no output, config instance 0 clears the config
				"--eeeeeev- 30 000", // Input Only: no input data
				"eeeeeeeev- 30 100" };
			for (int type = 1; type <= 4; type++)
			{
				// type % 4 visits 1, 2, 3 and then 0. Index 0 is already loaded, so visiting it
				// first would raise no change event.
				connection.SelectedIndex = type % 4;
				Assert.Equal(expected[type - 1], state());
			}

			// The index is back at 0 here. A config size of 8 followed by config instance 0
			// disables config size and address and clears the size, which is why the sizes part is
			// still 100.
			page.udConfigSize.Value = 8;
			page.udConfig.Value = 0;
			Assert.Equal("eeeee--ev- 30 100", state());
		}

		[Fact]
		public void RangeDialogFollowsTheRangesRefusesAStraddleAndRestoresOnCancel()
		{
			// The option file makes the range controls visible. SpecialConfig=0 leaves the
			// checkbox clear and the button disabled until the checkbox is checked.
			MachineLANControl page = Show(Node("SpecialConfig=0", "Range2Start=0", "Range2End=0"), "[PLC_SETTING]\nIllegalInstance=1\n");
			Button button = Find<Button>(page, "btIllegalInstance");
			Assert.False(button.Enabled);
			page.chEnableIllegalInstance.Checked = true;
			Assert.True(button.Enabled);

			MachineOptionConfig_1 dialog = Dialog<MachineOptionConfig_1>(page, "clMachineOptionConfig_1");
			Button ok = Find<Button>(dialog, "btOK");
			string opened = null;
			bool refused = false;
			Open(dialog, button, () =>
			{
				// Expected: range 1, loaded as 160 to 166, opens checked with its boxes enabled.
				// Range 2, given as 0 to 0, opens unchecked.
				opened = string.Join(",", dialog.chRange1.Checked, dialog.udRange1Start.Enabled, dialog.chRange2.Checked, dialog.udRange2Start.Enabled);
				// 160 to 0x350 is refused, so the dialog stays visible. 0x300 to 0x4FF is then
				// accepted, and the dialog closes.
				dialog.udRange1End.Value = 0x350;
				ok.PerformClick();
				refused = dialog.Visible;
				dialog.udRange1Start.Value = 0x300;
				dialog.udRange1End.Value = 0x4FF;
				ok.PerformClick();
			});
			Assert.Equal("True,True,False,False", opened);
			Assert.True(refused);
			Assert.Equal(new decimal[] { 0x300, 0x4FF, 0, 0 }, Ranges(dialog));

			// Unchecking range 1 and then cancelling keeps the accepted values, 0x300 and 0x4FF.
			Open(dialog, button, () =>
			{
				dialog.chRange1.Checked = false;
				Find<Button>(dialog, "btCancel").PerformClick();
			});
			Assert.Equal(new decimal[] { 0x300, 0x4FF, 0, 0 }, Ranges(dialog));
			page.DoDataExchange(true);
			// The save writes the range in decimal: 0x300 is 768.
			Assert.Equal("768", page.m_api["[node],Range1Start"]);
		}
	}
}
