/*
 * A modal dialog for entering up to two numeric ranges, each with a checkbox and a pair of
 * hexadecimal spinners. Unchecking a range zeroes and disables its spinners. OK validates every
 * checked range with IllegalInstanceRangeCheck and closes with DialogResult.OK only if all of them
 * pass. Cancel closes through the button's DialogResult.Cancel. The controls are public fields, so
 * their values can be read from outside the form.
 */
namespace BradeVel.Drivers.ODVA_EXP {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

        /// <summary>
        /// Summary description for MachineOptionConfig.
        /// </summary>
	public class MachineOptionConfig_1 : System.Windows.Forms.Form {
                public System.Windows.Forms.Label lbDescription;
                public System.Windows.Forms.Label lbFrom;
                public System.Windows.Forms.Label lbTo;
                public System.Windows.Forms.Label lbRange1;
                public System.Windows.Forms.Label lbRange2;
                public System.Windows.Forms.NumericUpDown udRange1Start;
                public System.Windows.Forms.Label lbRange1Hex;
                public System.Windows.Forms.Label label1;
                public System.Windows.Forms.NumericUpDown udRange1End;
                public System.Windows.Forms.NumericUpDown udRange2End;
                public System.Windows.Forms.NumericUpDown udRange2Start;
		public System.Windows.Forms.CheckBox chRange1;
		public System.Windows.Forms.CheckBox chRange2;

		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MachineOptionConfig_1()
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
		/// All four spinners are in hexadecimal mode and capped at 1279 (0x4FF), the top of the
		/// upper accepted band. Range 1 starts at 0xA0 to 0xA6, which passes the check.
		/// </summary>
		private void InitializeComponent()
		{
                        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineOptionConfig_1));
			this.btCancel = new System.Windows.Forms.Button();
			this.btOK = new System.Windows.Forms.Button();
			this.lbRange1 = new System.Windows.Forms.Label();
			this.lbDescription = new System.Windows.Forms.Label();
			this.lbFrom = new System.Windows.Forms.Label();
			this.lbTo = new System.Windows.Forms.Label();
			this.lbRange2 = new System.Windows.Forms.Label();
			this.udRange1Start = new System.Windows.Forms.NumericUpDown();
			this.udRange1End = new System.Windows.Forms.NumericUpDown();
			this.lbRange1Hex = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.udRange2End = new System.Windows.Forms.NumericUpDown();
			this.udRange2Start = new System.Windows.Forms.NumericUpDown();
			this.chRange1 = new System.Windows.Forms.CheckBox();
			this.chRange2 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.udRange1Start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange1End)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange2End)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange2Start)).BeginInit();
			this.SuspendLayout();

			this.btCancel.AccessibleDescription = ((string)(resources.GetObject("btCancel.AccessibleDescription")));
			this.btCancel.AccessibleName = ((string)(resources.GetObject("btCancel.AccessibleName")));
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCancel.Anchor")));
			this.btCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancel.BackgroundImage")));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCancel.Dock")));
			this.btCancel.Enabled = ((bool)(resources.GetObject("btCancel.Enabled")));
			this.btCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCancel.FlatStyle")));
			this.btCancel.Font = ((System.Drawing.Font)(resources.GetObject("btCancel.Font")));
			this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
			this.btCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.ImageAlign")));
			this.btCancel.ImageIndex = ((int)(resources.GetObject("btCancel.ImageIndex")));
			this.btCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCancel.ImeMode")));
			this.btCancel.Location = ((System.Drawing.Point)(resources.GetObject("btCancel.Location")));
			this.btCancel.Name = "btCancel";
			this.btCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCancel.RightToLeft")));
			this.btCancel.Size = ((System.Drawing.Size)(resources.GetObject("btCancel.Size")));
			this.btCancel.TabIndex = ((int)(resources.GetObject("btCancel.TabIndex")));
			this.btCancel.Text = ((string)(resources.GetObject("btCancel.Text")));
			this.btCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.TextAlign")));
			this.btCancel.Visible = ((bool)(resources.GetObject("btCancel.Visible")));

			this.btOK.AccessibleDescription = ((string)(resources.GetObject("btOK.AccessibleDescription")));
			this.btOK.AccessibleName = ((string)(resources.GetObject("btOK.AccessibleName")));
			this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btOK.Anchor")));
			this.btOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btOK.BackgroundImage")));
			this.btOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btOK.Dock")));
			this.btOK.Enabled = ((bool)(resources.GetObject("btOK.Enabled")));
			this.btOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btOK.FlatStyle")));
			this.btOK.Font = ((System.Drawing.Font)(resources.GetObject("btOK.Font")));
			this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOK.ImageAlign")));
			this.btOK.ImageIndex = ((int)(resources.GetObject("btOK.ImageIndex")));
			this.btOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btOK.ImeMode")));
			this.btOK.Location = ((System.Drawing.Point)(resources.GetObject("btOK.Location")));
			this.btOK.Name = "btOK";
			this.btOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btOK.RightToLeft")));
			this.btOK.Size = ((System.Drawing.Size)(resources.GetObject("btOK.Size")));
			this.btOK.TabIndex = ((int)(resources.GetObject("btOK.TabIndex")));
			this.btOK.Text = ((string)(resources.GetObject("btOK.Text")));
			this.btOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOK.TextAlign")));
			this.btOK.Visible = ((bool)(resources.GetObject("btOK.Visible")));
			this.btOK.Click += new System.EventHandler(this.btOK_Click);

			this.lbRange1.AccessibleDescription = ((string)(resources.GetObject("lbRange1.AccessibleDescription")));
			this.lbRange1.AccessibleName = ((string)(resources.GetObject("lbRange1.AccessibleName")));
			this.lbRange1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRange1.Anchor")));
			this.lbRange1.AutoSize = ((bool)(resources.GetObject("lbRange1.AutoSize")));
			this.lbRange1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRange1.Dock")));
			this.lbRange1.Enabled = ((bool)(resources.GetObject("lbRange1.Enabled")));
			this.lbRange1.Font = ((System.Drawing.Font)(resources.GetObject("lbRange1.Font")));
			this.lbRange1.Image = ((System.Drawing.Image)(resources.GetObject("lbRange1.Image")));
			this.lbRange1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange1.ImageAlign")));
			this.lbRange1.ImageIndex = ((int)(resources.GetObject("lbRange1.ImageIndex")));
			this.lbRange1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRange1.ImeMode")));
			this.lbRange1.Location = ((System.Drawing.Point)(resources.GetObject("lbRange1.Location")));
			this.lbRange1.Name = "lbRange1";
			this.lbRange1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRange1.RightToLeft")));
			this.lbRange1.Size = ((System.Drawing.Size)(resources.GetObject("lbRange1.Size")));
			this.lbRange1.TabIndex = ((int)(resources.GetObject("lbRange1.TabIndex")));
			this.lbRange1.Text = ((string)(resources.GetObject("lbRange1.Text")));
			this.lbRange1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange1.TextAlign")));
			this.lbRange1.Visible = ((bool)(resources.GetObject("lbRange1.Visible")));

			this.lbDescription.AccessibleDescription = ((string)(resources.GetObject("lbDescription.AccessibleDescription")));
			this.lbDescription.AccessibleName = ((string)(resources.GetObject("lbDescription.AccessibleName")));
			this.lbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDescription.Anchor")));
			this.lbDescription.AutoSize = ((bool)(resources.GetObject("lbDescription.AutoSize")));
			this.lbDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDescription.Dock")));
			this.lbDescription.Enabled = ((bool)(resources.GetObject("lbDescription.Enabled")));
			this.lbDescription.Font = ((System.Drawing.Font)(resources.GetObject("lbDescription.Font")));
			this.lbDescription.Image = ((System.Drawing.Image)(resources.GetObject("lbDescription.Image")));
			this.lbDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDescription.ImageAlign")));
			this.lbDescription.ImageIndex = ((int)(resources.GetObject("lbDescription.ImageIndex")));
			this.lbDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDescription.ImeMode")));
			this.lbDescription.Location = ((System.Drawing.Point)(resources.GetObject("lbDescription.Location")));
			this.lbDescription.Name = "lbDescription";
			this.lbDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDescription.RightToLeft")));
			this.lbDescription.Size = ((System.Drawing.Size)(resources.GetObject("lbDescription.Size")));
			this.lbDescription.TabIndex = ((int)(resources.GetObject("lbDescription.TabIndex")));
			this.lbDescription.Text = ((string)(resources.GetObject("lbDescription.Text")));
			this.lbDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDescription.TextAlign")));
			this.lbDescription.Visible = ((bool)(resources.GetObject("lbDescription.Visible")));

			this.lbFrom.AccessibleDescription = ((string)(resources.GetObject("lbFrom.AccessibleDescription")));
			this.lbFrom.AccessibleName = ((string)(resources.GetObject("lbFrom.AccessibleName")));
			this.lbFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbFrom.Anchor")));
			this.lbFrom.AutoSize = ((bool)(resources.GetObject("lbFrom.AutoSize")));
			this.lbFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbFrom.Dock")));
			this.lbFrom.Enabled = ((bool)(resources.GetObject("lbFrom.Enabled")));
			this.lbFrom.Font = ((System.Drawing.Font)(resources.GetObject("lbFrom.Font")));
			this.lbFrom.Image = ((System.Drawing.Image)(resources.GetObject("lbFrom.Image")));
			this.lbFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFrom.ImageAlign")));
			this.lbFrom.ImageIndex = ((int)(resources.GetObject("lbFrom.ImageIndex")));
			this.lbFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbFrom.ImeMode")));
			this.lbFrom.Location = ((System.Drawing.Point)(resources.GetObject("lbFrom.Location")));
			this.lbFrom.Name = "lbFrom";
			this.lbFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbFrom.RightToLeft")));
			this.lbFrom.Size = ((System.Drawing.Size)(resources.GetObject("lbFrom.Size")));
			this.lbFrom.TabIndex = ((int)(resources.GetObject("lbFrom.TabIndex")));
			this.lbFrom.Text = ((string)(resources.GetObject("lbFrom.Text")));
			this.lbFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFrom.TextAlign")));
			this.lbFrom.Visible = ((bool)(resources.GetObject("lbFrom.Visible")));

			this.lbTo.AccessibleDescription = ((string)(resources.GetObject("lbTo.AccessibleDescription")));
			this.lbTo.AccessibleName = ((string)(resources.GetObject("lbTo.AccessibleName")));
			this.lbTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTo.Anchor")));
			this.lbTo.AutoSize = ((bool)(resources.GetObject("lbTo.AutoSize")));
			this.lbTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTo.Dock")));
			this.lbTo.Enabled = ((bool)(resources.GetObject("lbTo.Enabled")));
			this.lbTo.Font = ((System.Drawing.Font)(resources.GetObject("lbTo.Font")));
			this.lbTo.Image = ((System.Drawing.Image)(resources.GetObject("lbTo.Image")));
			this.lbTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTo.ImageAlign")));
			this.lbTo.ImageIndex = ((int)(resources.GetObject("lbTo.ImageIndex")));
			this.lbTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTo.ImeMode")));
			this.lbTo.Location = ((System.Drawing.Point)(resources.GetObject("lbTo.Location")));
			this.lbTo.Name = "lbTo";
			this.lbTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTo.RightToLeft")));
			this.lbTo.Size = ((System.Drawing.Size)(resources.GetObject("lbTo.Size")));
			this.lbTo.TabIndex = ((int)(resources.GetObject("lbTo.TabIndex")));
			this.lbTo.Text = ((string)(resources.GetObject("lbTo.Text")));
			this.lbTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTo.TextAlign")));
			this.lbTo.Visible = ((bool)(resources.GetObject("lbTo.Visible")));

			this.lbRange2.AccessibleDescription = ((string)(resources.GetObject("lbRange2.AccessibleDescription")));
			this.lbRange2.AccessibleName = ((string)(resources.GetObject("lbRange2.AccessibleName")));
			this.lbRange2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRange2.Anchor")));
			this.lbRange2.AutoSize = ((bool)(resources.GetObject("lbRange2.AutoSize")));
			this.lbRange2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRange2.Dock")));
			this.lbRange2.Enabled = ((bool)(resources.GetObject("lbRange2.Enabled")));
			this.lbRange2.Font = ((System.Drawing.Font)(resources.GetObject("lbRange2.Font")));
			this.lbRange2.Image = ((System.Drawing.Image)(resources.GetObject("lbRange2.Image")));
			this.lbRange2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange2.ImageAlign")));
			this.lbRange2.ImageIndex = ((int)(resources.GetObject("lbRange2.ImageIndex")));
			this.lbRange2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRange2.ImeMode")));
			this.lbRange2.Location = ((System.Drawing.Point)(resources.GetObject("lbRange2.Location")));
			this.lbRange2.Name = "lbRange2";
			this.lbRange2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRange2.RightToLeft")));
			this.lbRange2.Size = ((System.Drawing.Size)(resources.GetObject("lbRange2.Size")));
			this.lbRange2.TabIndex = ((int)(resources.GetObject("lbRange2.TabIndex")));
			this.lbRange2.Text = ((string)(resources.GetObject("lbRange2.Text")));
			this.lbRange2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange2.TextAlign")));
			this.lbRange2.Visible = ((bool)(resources.GetObject("lbRange2.Visible")));

			this.udRange1Start.AccessibleDescription = ((string)(resources.GetObject("udRange1Start.AccessibleDescription")));
			this.udRange1Start.AccessibleName = ((string)(resources.GetObject("udRange1Start.AccessibleName")));
			this.udRange1Start.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.udRange1Start.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRange1Start.Anchor")));
			this.udRange1Start.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRange1Start.Dock")));
			this.udRange1Start.Enabled = ((bool)(resources.GetObject("udRange1Start.Enabled")));
			this.udRange1Start.Font = ((System.Drawing.Font)(resources.GetObject("udRange1Start.Font")));
			this.udRange1Start.Hexadecimal = true;
			this.udRange1Start.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRange1Start.ImeMode")));
			this.udRange1Start.Location = ((System.Drawing.Point)(resources.GetObject("udRange1Start.Location")));
			this.udRange1Start.Maximum = new System.Decimal(new int[] {1279, 0, 0, 0});
			this.udRange1Start.Name = "udRange1Start";
			this.udRange1Start.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRange1Start.RightToLeft")));
			this.udRange1Start.Size = ((System.Drawing.Size)(resources.GetObject("udRange1Start.Size")));
			this.udRange1Start.TabIndex = ((int)(resources.GetObject("udRange1Start.TabIndex")));
			this.udRange1Start.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRange1Start.TextAlign")));
			this.udRange1Start.ThousandsSeparator = ((bool)(resources.GetObject("udRange1Start.ThousandsSeparator")));
			this.udRange1Start.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRange1Start.UpDownAlign")));
			this.udRange1Start.Value = new System.Decimal(new int[] {160, 0, 0, 0});
			this.udRange1Start.Visible = ((bool)(resources.GetObject("udRange1Start.Visible")));

			this.udRange1End.AccessibleDescription = ((string)(resources.GetObject("udRange1End.AccessibleDescription")));
			this.udRange1End.AccessibleName = ((string)(resources.GetObject("udRange1End.AccessibleName")));
			this.udRange1End.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.udRange1End.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRange1End.Anchor")));
			this.udRange1End.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRange1End.Dock")));
			this.udRange1End.Enabled = ((bool)(resources.GetObject("udRange1End.Enabled")));
			this.udRange1End.Font = ((System.Drawing.Font)(resources.GetObject("udRange1End.Font")));
			this.udRange1End.Hexadecimal = true;
			this.udRange1End.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRange1End.ImeMode")));
			this.udRange1End.Location = ((System.Drawing.Point)(resources.GetObject("udRange1End.Location")));
			this.udRange1End.Maximum = new System.Decimal(new int[] {1279, 0, 0, 0});
			this.udRange1End.Name = "udRange1End";
			this.udRange1End.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRange1End.RightToLeft")));
			this.udRange1End.Size = ((System.Drawing.Size)(resources.GetObject("udRange1End.Size")));
			this.udRange1End.TabIndex = ((int)(resources.GetObject("udRange1End.TabIndex")));
			this.udRange1End.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRange1End.TextAlign")));
			this.udRange1End.ThousandsSeparator = ((bool)(resources.GetObject("udRange1End.ThousandsSeparator")));
			this.udRange1End.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRange1End.UpDownAlign")));
			this.udRange1End.Value = new System.Decimal(new int[] {166, 0, 0, 0});
			this.udRange1End.Visible = ((bool)(resources.GetObject("udRange1End.Visible")));

			this.lbRange1Hex.AccessibleDescription = ((string)(resources.GetObject("lbRange1Hex.AccessibleDescription")));
			this.lbRange1Hex.AccessibleName = ((string)(resources.GetObject("lbRange1Hex.AccessibleName")));
			this.lbRange1Hex.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRange1Hex.Anchor")));
			this.lbRange1Hex.AutoSize = ((bool)(resources.GetObject("lbRange1Hex.AutoSize")));
			this.lbRange1Hex.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRange1Hex.Dock")));
			this.lbRange1Hex.Enabled = ((bool)(resources.GetObject("lbRange1Hex.Enabled")));
			this.lbRange1Hex.Font = ((System.Drawing.Font)(resources.GetObject("lbRange1Hex.Font")));
			this.lbRange1Hex.Image = ((System.Drawing.Image)(resources.GetObject("lbRange1Hex.Image")));
			this.lbRange1Hex.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange1Hex.ImageAlign")));
			this.lbRange1Hex.ImageIndex = ((int)(resources.GetObject("lbRange1Hex.ImageIndex")));
			this.lbRange1Hex.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRange1Hex.ImeMode")));
			this.lbRange1Hex.Location = ((System.Drawing.Point)(resources.GetObject("lbRange1Hex.Location")));
			this.lbRange1Hex.Name = "lbRange1Hex";
			this.lbRange1Hex.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRange1Hex.RightToLeft")));
			this.lbRange1Hex.Size = ((System.Drawing.Size)(resources.GetObject("lbRange1Hex.Size")));
			this.lbRange1Hex.TabIndex = ((int)(resources.GetObject("lbRange1Hex.TabIndex")));
			this.lbRange1Hex.Text = ((string)(resources.GetObject("lbRange1Hex.Text")));
			this.lbRange1Hex.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRange1Hex.TextAlign")));
			this.lbRange1Hex.Visible = ((bool)(resources.GetObject("lbRange1Hex.Visible")));

			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = ((string)(resources.GetObject("label1.Text")));
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));

			this.udRange2End.AccessibleDescription = ((string)(resources.GetObject("udRange2End.AccessibleDescription")));
			this.udRange2End.AccessibleName = ((string)(resources.GetObject("udRange2End.AccessibleName")));
			this.udRange2End.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.udRange2End.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRange2End.Anchor")));
			this.udRange2End.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRange2End.Dock")));
			this.udRange2End.Enabled = ((bool)(resources.GetObject("udRange2End.Enabled")));
			this.udRange2End.Font = ((System.Drawing.Font)(resources.GetObject("udRange2End.Font")));
			this.udRange2End.Hexadecimal = true;
			this.udRange2End.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRange2End.ImeMode")));
			this.udRange2End.Location = ((System.Drawing.Point)(resources.GetObject("udRange2End.Location")));
			this.udRange2End.Maximum = new System.Decimal(new int[] {1279, 0, 0, 0});
			this.udRange2End.Name = "udRange2End";
			this.udRange2End.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRange2End.RightToLeft")));
			this.udRange2End.Size = ((System.Drawing.Size)(resources.GetObject("udRange2End.Size")));
			this.udRange2End.TabIndex = ((int)(resources.GetObject("udRange2End.TabIndex")));
			this.udRange2End.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRange2End.TextAlign")));
			this.udRange2End.ThousandsSeparator = ((bool)(resources.GetObject("udRange2End.ThousandsSeparator")));
			this.udRange2End.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRange2End.UpDownAlign")));
			this.udRange2End.Visible = ((bool)(resources.GetObject("udRange2End.Visible")));

			this.udRange2Start.AccessibleDescription = ((string)(resources.GetObject("udRange2Start.AccessibleDescription")));
			this.udRange2Start.AccessibleName = ((string)(resources.GetObject("udRange2Start.AccessibleName")));
			this.udRange2Start.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.udRange2Start.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRange2Start.Anchor")));
			this.udRange2Start.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRange2Start.Dock")));
			this.udRange2Start.Enabled = ((bool)(resources.GetObject("udRange2Start.Enabled")));
			this.udRange2Start.Font = ((System.Drawing.Font)(resources.GetObject("udRange2Start.Font")));
			this.udRange2Start.Hexadecimal = true;
			this.udRange2Start.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRange2Start.ImeMode")));
			this.udRange2Start.Location = ((System.Drawing.Point)(resources.GetObject("udRange2Start.Location")));
			this.udRange2Start.Maximum = new System.Decimal(new int[] {1279, 0, 0, 0});
			this.udRange2Start.Name = "udRange2Start";
			this.udRange2Start.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRange2Start.RightToLeft")));
			this.udRange2Start.Size = ((System.Drawing.Size)(resources.GetObject("udRange2Start.Size")));
			this.udRange2Start.TabIndex = ((int)(resources.GetObject("udRange2Start.TabIndex")));
			this.udRange2Start.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRange2Start.TextAlign")));
			this.udRange2Start.ThousandsSeparator = ((bool)(resources.GetObject("udRange2Start.ThousandsSeparator")));
			this.udRange2Start.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRange2Start.UpDownAlign")));
			this.udRange2Start.Visible = ((bool)(resources.GetObject("udRange2Start.Visible")));

			this.chRange1.AccessibleDescription = ((string)(resources.GetObject("chRange1.AccessibleDescription")));
			this.chRange1.AccessibleName = ((string)(resources.GetObject("chRange1.AccessibleName")));
			this.chRange1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chRange1.Anchor")));
			this.chRange1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chRange1.Appearance")));
			this.chRange1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chRange1.BackgroundImage")));
			this.chRange1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange1.CheckAlign")));
			this.chRange1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chRange1.Dock")));
			this.chRange1.Enabled = ((bool)(resources.GetObject("chRange1.Enabled")));
			this.chRange1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chRange1.FlatStyle")));
			this.chRange1.Font = ((System.Drawing.Font)(resources.GetObject("chRange1.Font")));
			this.chRange1.Image = ((System.Drawing.Image)(resources.GetObject("chRange1.Image")));
			this.chRange1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange1.ImageAlign")));
			this.chRange1.ImageIndex = ((int)(resources.GetObject("chRange1.ImageIndex")));
			this.chRange1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chRange1.ImeMode")));
			this.chRange1.Location = ((System.Drawing.Point)(resources.GetObject("chRange1.Location")));
			this.chRange1.Name = "chRange1";
			this.chRange1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chRange1.RightToLeft")));
			this.chRange1.Size = ((System.Drawing.Size)(resources.GetObject("chRange1.Size")));
			this.chRange1.TabIndex = ((int)(resources.GetObject("chRange1.TabIndex")));
			this.chRange1.Text = ((string)(resources.GetObject("chRange1.Text")));
			this.chRange1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange1.TextAlign")));
			this.chRange1.Visible = ((bool)(resources.GetObject("chRange1.Visible")));
			this.chRange1.CheckedChanged += new System.EventHandler(this.chRange1_CheckedChanged);
			this.chRange2.AccessibleDescription = ((string)(resources.GetObject("chRange2.AccessibleDescription")));
			this.chRange2.AccessibleName = ((string)(resources.GetObject("chRange2.AccessibleName")));
			this.chRange2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chRange2.Anchor")));
			this.chRange2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chRange2.Appearance")));
			this.chRange2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chRange2.BackgroundImage")));
			this.chRange2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange2.CheckAlign")));
			this.chRange2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chRange2.Dock")));
			this.chRange2.Enabled = ((bool)(resources.GetObject("chRange2.Enabled")));
			this.chRange2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chRange2.FlatStyle")));
			this.chRange2.Font = ((System.Drawing.Font)(resources.GetObject("chRange2.Font")));
			this.chRange2.Image = ((System.Drawing.Image)(resources.GetObject("chRange2.Image")));
			this.chRange2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange2.ImageAlign")));
			this.chRange2.ImageIndex = ((int)(resources.GetObject("chRange2.ImageIndex")));
			this.chRange2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chRange2.ImeMode")));
			this.chRange2.Location = ((System.Drawing.Point)(resources.GetObject("chRange2.Location")));
			this.chRange2.Name = "chRange2";
			this.chRange2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chRange2.RightToLeft")));
			this.chRange2.Size = ((System.Drawing.Size)(resources.GetObject("chRange2.Size")));
			this.chRange2.TabIndex = ((int)(resources.GetObject("chRange2.TabIndex")));
			this.chRange2.Text = ((string)(resources.GetObject("chRange2.Text")));
			this.chRange2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chRange2.TextAlign")));
			this.chRange2.Visible = ((bool)(resources.GetObject("chRange2.Visible")));
			this.chRange2.CheckedChanged += new System.EventHandler(this.chRange2_CheckedChanged);
			this.AcceptButton = this.btOK;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.chRange2);
			this.Controls.Add(this.chRange1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.udRange2End);
			this.Controls.Add(this.udRange2Start);
			this.Controls.Add(this.lbRange1Hex);
			this.Controls.Add(this.udRange1End);
			this.Controls.Add(this.udRange1Start);
			this.Controls.Add(this.lbRange2);
			this.Controls.Add(this.lbTo);
			this.Controls.Add(this.lbFrom);
			this.Controls.Add(this.lbDescription);
			this.Controls.Add(this.lbRange1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MachineOptionConfig_1";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = ((string)(resources.GetObject("$this.Text")));

			((System.ComponentModel.ISupportInitialize)(this.udRange1Start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange1End)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange2End)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udRange2Start)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Unchecking sets both values to 0 before disabling the spinners. Checking the box again
		/// re-enables them but keeps the zeros, and 0 fails the check until the user edits the
		/// values.
		/// </summary>
		private void chRange1_CheckedChanged(object sender, System.EventArgs e) {
			if(this.chRange1.Checked == true) {
				this.udRange1Start.Enabled = true;
				this.udRange1End.Enabled = true;
			} else {
				this.udRange1Start.Value = 0x00;
				this.udRange1End.Value = 0x00;
				this.udRange1Start.Enabled = false;
				this.udRange1End.Enabled = false;
			}
		}

		/// <summary>
		/// Same as chRange1_CheckedChanged, applied to the second pair of spinners.
		/// </summary>
		private void chRange2_CheckedChanged(object sender, System.EventArgs e) {
			if(this.chRange2.Checked == true) {
				this.udRange2Start.Enabled = true;
				this.udRange2End.Enabled = true;
			} else {
				this.udRange2Start.Value = 0x00;
				this.udRange2End.Value = 0x00;
				this.udRange2Start.Enabled = false;
				this.udRange2End.Enabled = false;
			}
		}

		/// <summary>
		/// An unchecked range is never validated, whatever values its spinners hold. If neither box
		/// is checked, OK closes straight away.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e) {
                        if(
                        ((this.chRange1.Checked == true)
                        && (this.IllegalInstanceRangeCheck(this.udRange1Start.Value, this.udRange1End.Value) == false))
                        || ((this.chRange2.Checked == true)
                        && (this.IllegalInstanceRangeCheck(this.udRange2Start.Value, this.udRange2End.Value) == false))
                        ) {
                                // Illegal Instance Range - Cancel Close
			} else {
				// DialogResult is set here because btOK, unlike btCancel, has no DialogResult
				// assigned.
				DialogResult=DialogResult.OK;
				this.Close();
			}
		}

                /// <summary>
                /// Returns true when the range is acceptable. Both ends must lie in 0x64–0xEF
                /// (100–239) or both in 0x300–0x4FF (768–1279), with start ≤ end. For example,
                /// 0xE0..0x310 fails because its two ends fall in different bands.
                /// </summary>
                public bool IllegalInstanceRangeCheck(decimal inRangeStart, decimal inRangeEnd) {
                                if((inRangeStart >= 0x64) && (inRangeStart <= 0xEF)
                                && (inRangeEnd >= 0x64) && (inRangeEnd <= 0xEF)
                                && (inRangeStart <= inRangeEnd)) {
                                        return true;
                                } else {
                                        if((inRangeStart >= 0x300) && (inRangeStart <= 0x4FF)
                                        && (inRangeEnd >= 0x300) && (inRangeEnd <= 0x4FF)
                                        && (inRangeStart <= inRangeEnd)) {
                                                return true;
                                        } else {
                                                return false;
                                        }
                                }
                } // Method IllegalInstanceRangeCheck

        }

}
