// Stand-in for the host editor: loads a node's settings into the driver's page, shows it, and on OK
// saves them back and prints the node's summary. The editor itself is not rebuilt.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BradeVel.Drivers.ODVA_EXP;

namespace Host
{
	static class Program
	{
		// Each "key=value" line of the [node] section becomes table["[node],key"].
		static void ReadIni(string path, Hashtable table)
		{
			string section = "";
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				int eq = line.IndexOf('=');
				if (line.StartsWith("[") && line.EndsWith("]"))
					section = line;
				else if (eq > 0 && !line.StartsWith(";"))
					table[section + "," + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
			}
		}

		static void WriteIni(string path, Hashtable table)
		{
			ArrayList keys = new ArrayList(table.Keys);
			keys.Sort();
			using (StreamWriter writer = new StreamWriter(path))
			{
				writer.WriteLine("[node]");
				foreach (string key in keys)
					if (key.StartsWith("[node],")) writer.WriteLine("{0}={1}", key.Substring(7), table[key]);
			}
		}

		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: Host NODE.ini");
				return 2;
			}
			MachineLANControl page = new MachineLANControl();
			ReadIni(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.ini"), page.m_DefaultTbl);
			ReadIni(args[0], page.m_api);
			page.DoDataExchange(false);

			Form form = new Form();
			Button btOK = new Button();
			Button btCancel = new Button();
			btOK.Text = "OK";
			btOK.DialogResult = DialogResult.OK;
			btOK.Location = new Point(page.Width - 170, page.Height + 8);
			btCancel.Text = "Cancel";
			btCancel.DialogResult = DialogResult.Cancel;
			btCancel.Location = new Point(page.Width - 85, page.Height + 8);
			form.Text = "Node " + Path.GetFileName(args[0]);
			form.ClientSize = new Size(page.Width, page.Height + 40);
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.CancelButton = btCancel;
			form.Controls.AddRange(new Control[] { page, btOK, btCancel });
			if (form.ShowDialog() != DialogResult.OK) return 1;

			page.DoDataExchange(true);
			WriteIni(args[0], page.m_api);
			page.m_IsSummary = true;
			page.DoDataExchange(false);
			page.m_IsSummary = false;
			foreach (string line in page.m_SummaryList) Console.WriteLine(line);
			return 0;
		}
	}
}
