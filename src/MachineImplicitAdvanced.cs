/*
 * Shows a fixed list of four connection types, each with its O->T and T->O format, above a set of
 * text boxes. Picking a row copies its three cells into the connection and format boxes, which are
 * read-only, so only a row choice changes them. The size, instance and RPI boxes take free text.
 * OK and Cancel carry DialogResult values and are the form's AcceptButton and CancelButton. Enter,
 * Escape or a click therefore ends a modal ShowDialog with that result, and the caller decides
 * whether to read the boxes.
 */
namespace BradeVel.Drivers.ODVA_EXP {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Advanced implicit connection settings, opened from the Implicit tab. The page fills the
	/// boxes before it opens and reads them back on OK; choosing a connection row fills the
	/// connection and both formats. The values are not checked here.
	/// </summary>
	public class MachineImplicitAdvanced : System.Windows.Forms.Form {
		public System.Windows.Forms.ListView lvConnectionList;
		private System.Windows.Forms.ColumnHeader chConnection;
		private System.Windows.Forms.ColumnHeader chOTFormat;
		private System.Windows.Forms.ColumnHeader chTOFormat;
		private System.Windows.Forms.Label lbConnection;
		public System.Windows.Forms.Label lbOTFormat;
		public System.Windows.Forms.Label lbTOFormat;
		private System.Windows.Forms.Label lbInputSize;
		private System.Windows.Forms.Label lbOutputSize;
		private System.Windows.Forms.Label lbConfigSize;
		private System.Windows.Forms.Label lbInputID;
		private System.Windows.Forms.Label lbOutputID;
		private System.Windows.Forms.Label lbConfigID;
		private System.Windows.Forms.Label lbRPI;
		public System.Windows.Forms.TextBox txConnection;
		public System.Windows.Forms.TextBox txOTFormat;
		public System.Windows.Forms.TextBox txTOFormat;
		public System.Windows.Forms.TextBox txInputSize;
		public System.Windows.Forms.TextBox txOutputSize;
		public System.Windows.Forms.TextBox txConfigSize;
		public System.Windows.Forms.TextBox txInputID;
		public System.Windows.Forms.TextBox txOutputID;
		public System.Windows.Forms.TextBox txConfigID;
		public System.Windows.Forms.TextBox txRPI;

		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MachineImplicitAdvanced()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The rows give each connection type the O->T and T->O formats that the page's
		/// cbConnection_SelectedIndexChanged sets for it, in the page's combo texts.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvConnectionList = new System.Windows.Forms.ListView();
			this.chConnection = new System.Windows.Forms.ColumnHeader();
			this.chOTFormat = new System.Windows.Forms.ColumnHeader();
			this.chTOFormat = new System.Windows.Forms.ColumnHeader();
			this.lbConnection = new System.Windows.Forms.Label();
			this.txConnection = new System.Windows.Forms.TextBox();
			this.lbOTFormat = new System.Windows.Forms.Label();
			this.txOTFormat = new System.Windows.Forms.TextBox();
			this.lbTOFormat = new System.Windows.Forms.Label();
			this.txTOFormat = new System.Windows.Forms.TextBox();
			this.lbInputSize = new System.Windows.Forms.Label();
			this.txInputSize = new System.Windows.Forms.TextBox();
			this.lbInputID = new System.Windows.Forms.Label();
			this.txInputID = new System.Windows.Forms.TextBox();
			this.lbOutputSize = new System.Windows.Forms.Label();
			this.txOutputSize = new System.Windows.Forms.TextBox();
			this.lbOutputID = new System.Windows.Forms.Label();
			this.txOutputID = new System.Windows.Forms.TextBox();
			this.lbConfigSize = new System.Windows.Forms.Label();
			this.txConfigSize = new System.Windows.Forms.TextBox();
			this.lbConfigID = new System.Windows.Forms.Label();
			this.txConfigID = new System.Windows.Forms.TextBox();
			this.lbRPI = new System.Windows.Forms.Label();
			this.txRPI = new System.Windows.Forms.TextBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lvConnectionList
			//
			this.lvConnectionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chConnection,
			this.chOTFormat,
			this.chTOFormat});
			this.lvConnectionList.FullRowSelect = true;
			this.lvConnectionList.HideSelection = false;
			this.lvConnectionList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			new System.Windows.Forms.ListViewItem(new string[] {"Exclusive Owner (I/O Data)", "32-Bit Header", "Modeless"}),
			new System.Windows.Forms.ListViewItem(new string[] {"Exclusive Owner (Heartbeat)", "Heartbeat", "Modeless"}),
			new System.Windows.Forms.ListViewItem(new string[] {"Listen Only (Heartbeat)", "Heartbeat", "Modeless"}),
			new System.Windows.Forms.ListViewItem(new string[] {"Input Only", "32-Bit Header", "Modeless"})});
			this.lvConnectionList.Location = new System.Drawing.Point(8, 8);
			this.lvConnectionList.MultiSelect = false;
			this.lvConnectionList.Name = "lvConnectionList";
			this.lvConnectionList.Size = new System.Drawing.Size(400, 100);
			this.lvConnectionList.TabIndex = 0;
			this.lvConnectionList.View = System.Windows.Forms.View.Details;
			this.lvConnectionList.SelectedIndexChanged += new System.EventHandler(this.lvConnectionList_SelectedIndexChanged);
			//
			// chConnection
			//
			this.chConnection.Text = "Connection";
			this.chConnection.Width = 190;
			//
			// chOTFormat
			//
			this.chOTFormat.Text = "O->T Format";
			this.chOTFormat.Width = 100;
			//
			// chTOFormat
			//
			this.chTOFormat.Text = "T->O Format";
			this.chTOFormat.Width = 100;
			//
			// lbConnection
			//
			this.lbConnection.Location = new System.Drawing.Point(8, 119);
			this.lbConnection.Name = "lbConnection";
			this.lbConnection.Size = new System.Drawing.Size(90, 16);
			this.lbConnection.TabIndex = 1;
			this.lbConnection.Text = "Connection";
			//
			// txConnection
			//
			this.txConnection.Location = new System.Drawing.Point(100, 116);
			this.txConnection.Name = "txConnection";
			this.txConnection.ReadOnly = true;
			this.txConnection.Size = new System.Drawing.Size(308, 20);
			this.txConnection.TabIndex = 2;
			//
			// lbOTFormat
			//
			this.lbOTFormat.Location = new System.Drawing.Point(8, 145);
			this.lbOTFormat.Name = "lbOTFormat";
			this.lbOTFormat.Size = new System.Drawing.Size(90, 16);
			this.lbOTFormat.TabIndex = 3;
			this.lbOTFormat.Text = "O->T Format";
			//
			// txOTFormat
			//
			this.txOTFormat.Location = new System.Drawing.Point(100, 142);
			this.txOTFormat.Name = "txOTFormat";
			this.txOTFormat.ReadOnly = true;
			this.txOTFormat.Size = new System.Drawing.Size(100, 20);
			this.txOTFormat.TabIndex = 4;
			//
			// lbTOFormat
			//
			this.lbTOFormat.Location = new System.Drawing.Point(216, 145);
			this.lbTOFormat.Name = "lbTOFormat";
			this.lbTOFormat.Size = new System.Drawing.Size(90, 16);
			this.lbTOFormat.TabIndex = 5;
			this.lbTOFormat.Text = "T->O Format";
			//
			// txTOFormat
			//
			this.txTOFormat.Location = new System.Drawing.Point(308, 142);
			this.txTOFormat.Name = "txTOFormat";
			this.txTOFormat.ReadOnly = true;
			this.txTOFormat.Size = new System.Drawing.Size(100, 20);
			this.txTOFormat.TabIndex = 6;
			//
			// lbInputSize
			//
			this.lbInputSize.Location = new System.Drawing.Point(8, 171);
			this.lbInputSize.Name = "lbInputSize";
			this.lbInputSize.Size = new System.Drawing.Size(90, 16);
			this.lbInputSize.TabIndex = 7;
			this.lbInputSize.Text = "Input Size";
			//
			// txInputSize
			//
			this.txInputSize.Location = new System.Drawing.Point(100, 168);
			this.txInputSize.Name = "txInputSize";
			this.txInputSize.Size = new System.Drawing.Size(100, 20);
			this.txInputSize.TabIndex = 8;
			//
			// lbInputID
			//
			this.lbInputID.Location = new System.Drawing.Point(216, 171);
			this.lbInputID.Name = "lbInputID";
			this.lbInputID.Size = new System.Drawing.Size(90, 16);
			this.lbInputID.TabIndex = 9;
			this.lbInputID.Text = "Input Instance";
			//
			// txInputID
			//
			this.txInputID.Location = new System.Drawing.Point(308, 168);
			this.txInputID.Name = "txInputID";
			this.txInputID.Size = new System.Drawing.Size(100, 20);
			this.txInputID.TabIndex = 10;
			//
			// lbOutputSize
			//
			this.lbOutputSize.Location = new System.Drawing.Point(8, 197);
			this.lbOutputSize.Name = "lbOutputSize";
			this.lbOutputSize.Size = new System.Drawing.Size(90, 16);
			this.lbOutputSize.TabIndex = 11;
			this.lbOutputSize.Text = "Output Size";
			//
			// txOutputSize
			//
			this.txOutputSize.Location = new System.Drawing.Point(100, 194);
			this.txOutputSize.Name = "txOutputSize";
			this.txOutputSize.Size = new System.Drawing.Size(100, 20);
			this.txOutputSize.TabIndex = 12;
			//
			// lbOutputID
			//
			this.lbOutputID.Location = new System.Drawing.Point(216, 197);
			this.lbOutputID.Name = "lbOutputID";
			this.lbOutputID.Size = new System.Drawing.Size(90, 16);
			this.lbOutputID.TabIndex = 13;
			this.lbOutputID.Text = "Output Instance";
			//
			// txOutputID
			//
			this.txOutputID.Location = new System.Drawing.Point(308, 194);
			this.txOutputID.Name = "txOutputID";
			this.txOutputID.Size = new System.Drawing.Size(100, 20);
			this.txOutputID.TabIndex = 14;
			//
			// lbConfigSize
			//
			this.lbConfigSize.Location = new System.Drawing.Point(8, 223);
			this.lbConfigSize.Name = "lbConfigSize";
			this.lbConfigSize.Size = new System.Drawing.Size(90, 16);
			this.lbConfigSize.TabIndex = 15;
			this.lbConfigSize.Text = "Config Size";
			//
			// txConfigSize
			//
			this.txConfigSize.Location = new System.Drawing.Point(100, 220);
			this.txConfigSize.Name = "txConfigSize";
			this.txConfigSize.Size = new System.Drawing.Size(100, 20);
			this.txConfigSize.TabIndex = 16;
			//
			// lbConfigID
			//
			this.lbConfigID.Location = new System.Drawing.Point(216, 223);
			this.lbConfigID.Name = "lbConfigID";
			this.lbConfigID.Size = new System.Drawing.Size(90, 16);
			this.lbConfigID.TabIndex = 17;
			this.lbConfigID.Text = "Config Instance";
			//
			// txConfigID
			//
			this.txConfigID.Location = new System.Drawing.Point(308, 220);
			this.txConfigID.Name = "txConfigID";
			this.txConfigID.Size = new System.Drawing.Size(100, 20);
			this.txConfigID.TabIndex = 18;
			//
			// lbRPI
			//
			this.lbRPI.Location = new System.Drawing.Point(8, 249);
			this.lbRPI.Name = "lbRPI";
			this.lbRPI.Size = new System.Drawing.Size(90, 16);
			this.lbRPI.TabIndex = 19;
			this.lbRPI.Text = "RPI (ms)";
			//
			// txRPI
			//
			this.txRPI.Location = new System.Drawing.Point(100, 246);
			this.txRPI.Name = "txRPI";
			this.txRPI.Size = new System.Drawing.Size(100, 20);
			this.txRPI.TabIndex = 20;
			//
			// btOK
			//
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(252, 280);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 21;
			this.btOK.Text = "OK";
			//
			// btCancel
			//
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(333, 280);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 22;
			this.btCancel.Text = "Cancel";
			//
			// MachineImplicitAdvanced
			//
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(416, 312);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lvConnectionList,
			this.lbConnection,
			this.txConnection,
			this.lbOTFormat,
			this.txOTFormat,
			this.lbTOFormat,
			this.txTOFormat,
			this.lbInputSize,
			this.txInputSize,
			this.lbInputID,
			this.txInputID,
			this.lbOutputSize,
			this.txOutputSize,
			this.lbOutputID,
			this.txOutputID,
			this.lbConfigSize,
			this.txConfigSize,
			this.lbConfigID,
			this.txConfigID,
			this.lbRPI,
			this.txRPI,
			this.btOK,
			this.btCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "MachineImplicitAdvanced";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Advanced";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A cleared selection leaves SelectedItems empty. Returning then keeps the boxes as the
		/// last chosen row left them, instead of indexing an empty collection.
		/// </summary>
		private void lvConnectionList_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (this.lvConnectionList.SelectedItems.Count == 0) return;
			ListViewItem item = this.lvConnectionList.SelectedItems[0];
			// SubItems follow the column order Connection, O->T, T->O. Choosing the third row, for
			// example, gives Listen Only (Heartbeat), Heartbeat and Modeless.
			this.txConnection.Text = item.SubItems[0].Text;
			this.txOTFormat.Text = item.SubItems[1].Text;
			this.txTOFormat.Text = item.SubItems[2].Text;
		}
	}
}
