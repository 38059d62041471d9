// Stand-in for the host editor's base library: the DriverControl base of a driver's node page.
// Only the members that the page calls, plus the summary lines and defaults that the host uses.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// The host's IP address box; a plain text box is enough for what the page calls.
	/// </summary>
	public class IPControl : TextBox
	{
	}

	public class DriverControl : UserControl
	{
		// The node's settings, "[section],key" -> string; a missing key reads as null.
		public Hashtable m_api = new Hashtable();
		// Key -> title, used for the summary lines.
		public Hashtable m_TitleTbl = new Hashtable();
		// The node's default settings, handed in by the host for SetDefaultValue.
		public Hashtable m_DefaultTbl = new Hashtable();
		// The summary lines, "title: value", read by the host.
		public ArrayList m_SummaryList = new ArrayList();
		// Set by the host while the summary is built: each DDX adds a line instead of moving a value.
		public bool m_IsSummary;

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public void AddSummary(string key, string value)
		{
			m_SummaryList.Add(string.Format("{0}: {1}", m_TitleTbl[key], value));
		}

		public void DDX_Text(bool bSave, Control ctrl, string key)
		{
			NumericUpDown ud = ctrl as NumericUpDown;
			string shown = ud != null ? ud.Value.ToString() : ctrl.Text;
			if (m_IsSummary)
				AddSummary(key, shown);
			else if (bSave)
				m_api[key] = shown;
			else if (m_api[key] != null)
			{
				if (ud != null) ud.Value = decimal.Parse((string)m_api[key]);
				else ctrl.Text = (string)m_api[key];
			}
		}

		public void DDX_Check(bool bSave, CheckBox ctrl, string key)
		{
			if (m_IsSummary)
				AddSummary(key, ctrl.Checked ? "ON" : "OFF");
			else if (bSave)
				m_api[key] = ctrl.Checked ? "1" : "0";
			else if (m_api[key] != null)
				ctrl.Checked = (string)m_api[key] == "1";
		}

		public void DDX_Combo(bool bSave, ComboBox ctrl, string key, string[] values)
		{
			int stored = Array.IndexOf(values, m_api[key]);
			if (m_IsSummary)
				AddSummary(key, Convert.ToString(ctrl.SelectedItem));
			else if (bSave)
			{
				if (ctrl.SelectedIndex >= 0) m_api[key] = values[ctrl.SelectedIndex];
			}
			else if (stored >= 0)
				ctrl.SelectedIndex = stored;
		}

		public void ControlShow(string name, bool show)
		{
			foreach (Control ctrl in Controls.Find(name, true))
				ctrl.Visible = show;
		}

		public void SetDefaultValue(bool bShow)
		{
			foreach (DictionaryEntry entry in m_DefaultTbl)
				m_api[entry.Key] = entry.Value;
			if (bShow) DoDataExchange(false);
		}
	}
}
