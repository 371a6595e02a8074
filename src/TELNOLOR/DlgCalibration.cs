/*
 * A WinForms dialog built on MITEZA_Dialog that shows device fields such as model, serial number,
 * memory, status, temperature and battery, plus a metric/imperial unit choice. take() resets the
 * view: it fills the language boxes, picks the unit radio buttons from VDLType or Metrik, stops an
 * active transfer and clears lines and portStatus. The radio button and combo box handlers copy
 * the checked unit into pr.Metrik. setEventsAndColors walks the container controls and hooks focus
 * handlers onto buttons, and Dispose aborts the worker threads before base disposal.
 */
using MITEZA_DIALOG_001;
using MITEZA_VDL_DATA_001;
using MITEZA_UNIT_CONV;
using MITEZA_GLOBALS_001;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace TELNOLOR
{
	public partial class DlgCalibration : MITEZA_Dialog
	{
		/// <summary>
		/// Setting this resets signal events 0 and 1 and sets TransferActive to 0 when it is 1,
		/// with a wait cursor shown meanwhile.
		/// </summary>
		public SerialPort sp
		{
			set
			{
				this.Cursor=Cursors.WaitCursor;
				THREADSIGNAL.ResetEvent(0);
				THREADSIGNAL.ResetEvent(1);
                if (Plib.API.TransferActive == 1) 
                { 
                Plib.API.TransferActive = 0;
                } 
				this.Cursor=Cursors.Default;
			}	
		}
	   
	    /// <summary>
	    /// The language is stored in thePara first, so bindSpecialResourceStrings rebinds the
	    /// strings against the new language.
	    /// </summary>
	    public GlobalLanguage Language
		{
			set
			{
				thePara.globLanguage = value;
				bindSpecialResourceStrings();
			}	
		}

		public DALVDLType VDLType
		{
			set;
			get;
		}
		
		public string datapath
		{
			get
			{
				return m_path;
			}
			set
			{
				// do not overwrite path with empty string
				if (value.Length > 0)
				{				
					// A non-empty path is also passed to m_vdl as its additionalPath, so both hold
					// the same value.
					m_path = value;
					m_vdl.additionalPath = m_path;				
				}
			}
		}

		public bool PressRefAuto
		{
			get
			{
				return true;
			}

			set
			{
				refpressAuto = 1;
			}
		}

		public bool CustomView
		{
			set	{}
		}

		public UnitType Metrik
		{ 
			get 
			{
				// Metrik reads and writes thePara.Metrik, so take() acts on whatever unit was last
				// set through here or through thePara.
				return thePara.Metrik;
			}
			set 
			{
				thePara.Metrik = value;
			}
		}

		public DlgCalibration()
		{
			InitializeComponent();
		}
		public override void selectButton(Button btn, bool selectedState)
		{
				Cursor.Current = Cursors.WaitCursor;
				// A selected button gets a highlighted background and a 2-pixel border; a
				// deselected one is disabled rather than restyled.
				if (selectedState)
				{					
					btn.BackColor = ColorTranslator.FromHtml("#B7C1BA");
					btn.FlatAppearance.BorderColor = ColorTranslator.FromHtml("#2d5f73");
					btn.FlatAppearance.BorderSize = 2;
				}
				else
				{
                    btn.Enabled = false;
				}
		}

        public override void setEventsAndColors(object obj)
        {
            Control.ControlCollection cc = null;
            Button butt = null;

                int i=0;

                // Form, GroupBox and TabPage children are walked recursively, and other containers
                // such as Panel are not entered. Only a Button whose parent is a TabPage gets
                // btn_Enter and btn_Leave attached.
                if (obj is Form)
                    cc = ((Form)obj).Controls;
                else if (obj is GroupBox)
                    cc = ((GroupBox)obj).Controls;
                else if (obj is TabPage)
                    cc = ((TabPage)obj).Controls;

            if (cc!=null) {
                for (i=0;i<cc.Count;i++)
                    setEventsAndColors(cc[i]);
                return;
                }

            if (obj is Button) {
                butt = (Button)obj;

                if (butt!=null) {
                    if (butt.Parent is TabPage) butt.Enter+=new EventHandler(btn_Enter);
                    if (butt.Parent is TabPage) butt.Leave+=new EventHandler(btn_Leave);
                    return;
                    }
                }
        }

		private void refreshLayout()
		{
            this.SuspendLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
		}

        /// <summary>
        /// An empty location falls back to "LGConnect30", any other is looked up under
        /// "dlgCalibration." and the location; a missing key or any lookup error gives "" and
        /// never null.
        /// </summary>
        public override string getLocalResourceString(string s, string sLocation)
        {
            // Example: s "Title" with location "Main" looks up "dlgCalibration.Main.Title"
            // followed by getILocationString().
            if (sLocation.Length == 0) sLocation = "LGConnect30";
            else sLocation = String.Format("dlgCalibration.{0}", sLocation);

            string value = "";

            try
            {
                value = sResources.GetString(sLocation + "." + s + getILocationString());
                if (value == null) value = "";
            }
            catch
            {
                value = "";
        }

			return value;		
		}

		private void rbUnit_CheckedChanged(object sender, EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;
            if (txtPref.Equals(sender))
            {
                     selectRadioButton(rbMetric);
                     selectRadioButton(rbImperia);
            }

            // Metric is tested first and maps to pIN, imperial maps to pIMPERIAL; if neither is
            // checked, pr.Metrik keeps its value.
            if (rbMetric.Checked)
            	pr.Metrik = UnitType.pIN;
            else if (rbImperia.Checked)
            	pr.Metrik = UnitType.pIMPERIAL;
            this.Cursor = Cursors.Default;
		}

		public override void take()
		{
			this.Cursor=Cursors.WaitCursor;
			refreshLayout();
			this.btnCommand.Visible=true;
			fillLanguageBoxes(txtMN, txtSN, txtTotal, txtLeft, txtStatus, labelModel, labelSerial);
			txtPref.Items.Clear();
			if (VDLType == DALVDLType.OTMANOMETER)
                txtBatteryLevel.Text = "";
			// These four device types call selectRadioButton for rbImperia last, whatever Metrik
			// holds. Other types follow Metrik, and a Metrik other than pIN or pIMPERIAL leaves
			// the radios untouched.
			if ((VDLType == DALVDLType.GANTNERP5550)||(VDLType == DALVDLType.SUTRONSP100)||(VDLType == DALVDLType.AML2600)||(VDLType == DALVDLType.TCD2600))

			{
			selectRadioButton(rbMetric);
			selectRadioButton(rbImperia);}
			else
			{

            if (Metrik == MITEZA_UNIT_CONV.UnitType.pIMPERIAL)
            {
                selectRadioButton(rbMetric);
                selectRadioButton(rbImperia);
            }
            else if (Metrik == MITEZA_UNIT_CONV.UnitType.pIN)
            {
                selectRadioButton(rbImperia);
                selectRadioButton(rbMetric);
            }
			}
			// An active transfer is stopped before lines and portStatus are reset to their empty
			// state.
			if (Plib.API.TransferActive == 1)
                m_CmdStop();
                      
			lines.Clear();
			portStatus = 0;

			this.Cursor=Cursors.Default;	
		}

		private void txtPref_SelectedIndexChanged(object sender, EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;
            if (txtPref.Equals(sender))
            {
					selectRadioButton(rbMetric);
				     selectRadioButton(rbImperia);
		    }

            // Uses the same mapping as rbUnit_CheckedChanged, so both controls leave pr.Metrik in
            // the same state.
            if (rbMetric.Checked)
            	pr.Metrik = UnitType.pIN;
            else if (rbImperia.Checked)
            	pr.Metrik = UnitType.pIMPERIAL;
            this.Cursor = Cursors.Default;
		}

		private void btnCommand_Click(object sender, EventArgs e)
		{

		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		protected override void Dispose(bool disposing)
{
    if (disposing)
    {
                // Threads are aborted only on an explicit dispose, before the base class releases
                // the form.
                if (m_readAbortThread!=null) m_readAbortThread.Abort();
            if (m_transmitThread!=null) m_transmitThread.Abort();

    }
    base.Dispose(disposing);
}

		/// <summary>
		/// Lays out a 404 by 479 client area with labels at x 8 and fields at x 130, in rows 25
		/// pixels apart starting at y 110.
		/// </summary>
		private void InitializeComponent()
		{
    this.btnCommand = new System.Windows.Forms.Button();
    this.btnExit = new System.Windows.Forms.Button();
    this.PictureBox1 = new System.Windows.Forms.PictureBox();
    this.lblReq = new System.Windows.Forms.Label();
    this.lblReq2 = new System.Windows.Forms.Label();
    this.btnUnitPressure = new System.Windows.Forms.Button();
    this.txtMN = new System.Windows.Forms.TextBox();
    this.txtSN = new System.Windows.Forms.TextBox();
    this.txtTotal = new System.Windows.Forms.TextBox();
    this.txtLeft = new System.Windows.Forms.TextBox();
    this.txtStatus = new System.Windows.Forms.TextBox();
    this.txtTemp = new System.Windows.Forms.TextBox();
    this.txtBatteryLevel = new System.Windows.Forms.TextBox();
    this.txtPressRef = new System.Windows.Forms.TextBox();
    this.txtPU = new System.Windows.Forms.TextBox();
    this.txtPO = new System.Windows.Forms.TextBox();
    this.txtPref = new System.Windows.Forms.ComboBox();
    this.labelModel = new System.Windows.Forms.Label();
    this.labelSerial = new System.Windows.Forms.Label();
    this.labelMemory = new System.Windows.Forms.Label();
    this.labelTotal = new System.Windows.Forms.Label();
    this.labelLeft = new System.Windows.Forms.Label();
    this.labelStatus = new System.Windows.Forms.Label();
    this.labelTemp = new System.Windows.Forms.Label();
    this.label30 = new System.Windows.Forms.Label();
    this.label11 = new System.Windows.Forms.Label();
    this.label10 = new System.Windows.Forms.Label();
    this.labelUnit = new System.Windows.Forms.Label();
    this.labelPressUnit = new System.Windows.Forms.Label();
    this.labelPressRef = new System.Windows.Forms.Label();
    this.lblVacuum = new System.Windows.Forms.Label();
    this.labelVacuumMax = new System.Windows.Forms.Label();
    this.lblOverpressure = new System.Windows.Forms.Label();
    this.labelDecimal = new System.Windows.Forms.Label();
    this.labelMagnitude = new System.Windows.Forms.Label();
    this.rbMetric = new System.Windows.Forms.RadioButton();
    this.rbImperia = new System.Windows.Forms.RadioButton();
    this.mitezaPanelCopyright = new System.Windows.Forms.Panel();
    this.mitezaPanel1 = new System.Windows.Forms.Panel();
    this.mitezaPanel2 = new System.Windows.Forms.Panel();
    this.mitezaPanel3 = new System.Windows.Forms.Panel();
    this.mitezaPanel4 = new System.Windows.Forms.Panel();
    this.mitezaPanel5 = new System.Windows.Forms.Panel();
    this.mitezaPanel6 = new System.Windows.Forms.Panel();
    this.mitezaPanel7 = new System.Windows.Forms.Panel();
    this.mitezaPanel8 = new System.Windows.Forms.Panel();
    this.mitezaPanel9 = new System.Windows.Forms.Panel();
    this.mitezaPanel10 = new System.Windows.Forms.Panel();
    this.mitezaPanelTP = new System.Windows.Forms.Panel();
    this.mitezaPanelTG = new System.Windows.Forms.Panel();
    this.TabPage4 = new System.Windows.Forms.TabPage();
    this.mitezaPanelCopyright.SuspendLayout();
    this.SuspendLayout();
    // PictureBox1
    this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
    this.PictureBox1.Location = new System.Drawing.Point(0, 0);
    this.PictureBox1.Name = "PictureBox1";
    this.PictureBox1.Size = new System.Drawing.Size(404, 36);
    this.PictureBox1.TabIndex = 50;
    this.PictureBox1.TabStop = false;
    this.lblReq2.Text = "Maximaldruck";
    this.lblReq2.ForeColor = System.Drawing.Color.Black;
    this.lblReq2.BackColor = MITEZA_GLOBALS_001.GlobalConst.CaldalioFloralWhite;
    this.lblReq2.Size = new System.Drawing.Size(139, 18);
    this.lblReq2.Location = new System.Drawing.Point(130, 34);
    this.lblReq2.Name = "lblReq";
    this.lblReq2.TabIndex = 51;
    this.lblReq2.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // lblReq
    this.lblReq.Text = "Requirements:";
    this.lblReq.ForeColor = System.Drawing.Color.Black;
    this.lblReq.BackColor = MITEZA_GLOBALS_001.GlobalConst.CaldalioFloralWhite;
    this.lblReq.Location = new System.Drawing.Point(4, 16);
    this.lblReq.Name = "lblReq";
    this.lblReq.Size = new System.Drawing.Size(392, 18);
    this.lblReq.TabIndex = 15;
    this.lblReq.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // btnCommand
    this.btnCommand.ForeColor = Color.Black;
    this.btnCommand.BackColor = MITEZA_GLOBALS_001.GlobalConst.CaldalioFloralWhite;
    this.btnCommand.Location = new System.Drawing.Point(260, 180);
    this.btnCommand.Name = "btnCommand";
    this.btnCommand.Size = new System.Drawing.Size(136, 36);
    this.btnCommand.TabIndex = 16;
    this.btnCommand.Text = "btnCommand";
    this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
    // btnExit
    this.btnExit.ForeColor = Color.Black;
    this.btnExit.BackColor = MITEZA_GLOBALS_001.GlobalConst.CaldalioFloralWhite;
    this.btnExit.Location = new System.Drawing.Point(260, 360);
    this.btnExit.Name = "btnExit";
    this.btnExit.Size = new System.Drawing.Size(136, 36);
    this.btnExit.TabIndex = 52;
    this.btnExit.Text = "Abbruch";
    this.btnExit.Hide();
    this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
    // mitezaPanelCopyright
    this.mitezaPanelCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
    // labelModel
    this.labelModel.Location = new System.Drawing.Point(8, 110);
    this.labelModel.Name = "labelModel";
    this.labelModel.Size = new System.Drawing.Size(118, 20);
    this.labelModel.Text = "Modell";
    // txtMN
    this.txtMN.Location = new System.Drawing.Point(130, 110);
    this.txtMN.Name = "txtMN";
    this.txtMN.Size = new System.Drawing.Size(120, 20);
    // labelSerial
    this.labelSerial.Location = new System.Drawing.Point(8, 135);
    this.labelSerial.Name = "labelSerial";
    this.labelSerial.Size = new System.Drawing.Size(118, 20);
    this.labelSerial.Text = "Seriennummer";
    // txtSN
    this.txtSN.Location = new System.Drawing.Point(130, 135);
    this.txtSN.Name = "txtSN";
    this.txtSN.Size = new System.Drawing.Size(120, 20);
    // labelMemory
    this.labelMemory.Location = new System.Drawing.Point(8, 160);
    this.labelMemory.Name = "labelMemory";
    this.labelMemory.Size = new System.Drawing.Size(118, 20);
    this.labelMemory.Text = "Speicher";
    // labelTotal
    this.labelTotal.Location = new System.Drawing.Point(8, 185);
    this.labelTotal.Name = "labelTotal";
    this.labelTotal.Size = new System.Drawing.Size(118, 20);
    this.labelTotal.Text = "Gesamt";
    // txtTotal
    this.txtTotal.Location = new System.Drawing.Point(130, 185);
    this.txtTotal.Name = "txtTotal";
    this.txtTotal.Size = new System.Drawing.Size(120, 20);
    // labelLeft
    this.labelLeft.Location = new System.Drawing.Point(8, 210);
    this.labelLeft.Name = "labelLeft";
    this.labelLeft.Size = new System.Drawing.Size(118, 20);
    this.labelLeft.Text = "Frei";
    // txtLeft
    this.txtLeft.Location = new System.Drawing.Point(130, 210);
    this.txtLeft.Name = "txtLeft";
    this.txtLeft.Size = new System.Drawing.Size(120, 20);
    // labelStatus
    this.labelStatus.Location = new System.Drawing.Point(8, 235);
    this.labelStatus.Name = "labelStatus";
    this.labelStatus.Size = new System.Drawing.Size(118, 20);
    this.labelStatus.Text = "Status";
    // txtStatus
    this.txtStatus.Location = new System.Drawing.Point(130, 235);
    this.txtStatus.Name = "txtStatus";
    this.txtStatus.Size = new System.Drawing.Size(120, 20);
    // labelTemp
    this.labelTemp.Location = new System.Drawing.Point(8, 260);
    this.labelTemp.Name = "labelTemp";
    this.labelTemp.Size = new System.Drawing.Size(118, 20);
    this.labelTemp.Text = "Temperatur";
    // txtTemp
    this.txtTemp.Location = new System.Drawing.Point(130, 260);
    this.txtTemp.Name = "txtTemp";
    this.txtTemp.Size = new System.Drawing.Size(120, 20);
    // label30
    this.label30.Location = new System.Drawing.Point(8, 285);
    this.label30.Name = "label30";
    this.label30.Size = new System.Drawing.Size(118, 20);
    this.label30.Text = "Batterie";
    // txtBatteryLevel
    this.txtBatteryLevel.Location = new System.Drawing.Point(130, 285);
    this.txtBatteryLevel.Name = "txtBatteryLevel";
    this.txtBatteryLevel.Size = new System.Drawing.Size(120, 20);
    // labelUnit
    this.labelUnit.Location = new System.Drawing.Point(8, 320);
    this.labelUnit.Name = "labelUnit";
    this.labelUnit.Size = new System.Drawing.Size(118, 20);
    this.labelUnit.Text = "Einheit";
    // rbMetric
    this.rbMetric.Location = new System.Drawing.Point(130, 320);
    this.rbMetric.Name = "rbMetric";
    this.rbMetric.Size = new System.Drawing.Size(120, 20);
    this.rbMetric.Text = "metrisch";
    this.rbMetric.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
    // rbImperia
    this.rbImperia.Location = new System.Drawing.Point(130, 345);
    this.rbImperia.Name = "rbImperia";
    this.rbImperia.Size = new System.Drawing.Size(120, 20);
    this.rbImperia.Text = "imperial";
    this.rbImperia.CheckedChanged += new System.EventHandler(this.rbUnit_CheckedChanged);
    // txtPref
    this.txtPref.Location = new System.Drawing.Point(260, 230);
    this.txtPref.Name = "txtPref";
    this.txtPref.Size = new System.Drawing.Size(136, 21);
    this.txtPref.SelectedIndexChanged += new System.EventHandler(this.txtPref_SelectedIndexChanged);
    // DlgCalibration
    this.BackColor = MITEZA_GLOBALS_001.GlobalConst.CaldalioFloralWhite;
    this.ForeColor = System.Drawing.Color.Black;
    this.ClientSize = new System.Drawing.Size(404, 479);
    this.Controls.Add(this.rbMetric);
    this.Controls.Add(this.rbImperia);
    this.Controls.Add(this.txtPref);
    this.Controls.Add(this.txtLeft);
    this.Controls.Add(this.txtTotal);
    this.Controls.Add(this.txtStatus);
    this.Controls.Add(this.labelStatus);
    this.Controls.Add(this.labelLeft);
    this.Controls.Add(this.labelTotal);
    this.Controls.Add(this.labelSerial);
    this.Controls.Add(this.txtSN);
    this.Controls.Add(this.labelMemory);
    this.Controls.Add(this.labelModel);
    this.Controls.Add(this.txtMN);
    this.Controls.Add(this.mitezaPanelCopyright);
    this.Controls.Add(this.lblReq);
    this.Controls.Add(this.lblReq2);
    this.Controls.Add(this.labelTemp);
    this.Controls.Add(this.txtTemp);
    this.Controls.Add(this.labelUnit);
    this.Controls.Add(this.btnUnitPressure);
    this.Controls.Add(this.btnCommand);
    this.Controls.Add(this.mitezaPanel1);
    this.Controls.Add(this.mitezaPanel2);
    this.Controls.Add(this.mitezaPanel3);
    this.Controls.Add(this.mitezaPanel4);
    this.Controls.Add(this.mitezaPanel5);
    this.Controls.Add(this.mitezaPanel6);
    this.Controls.Add(this.mitezaPanel7);
    this.Controls.Add(this.mitezaPanel8);
    this.Controls.Add(this.mitezaPanel9);
    this.Controls.Add(this.txtBatteryLevel);
    this.Controls.Add(this.label30);
    this.Controls.Add(this.label11);
    this.Controls.Add(this.label10);
    this.Controls.Add(this.PictureBox1);
    this.Controls.Add(this.mitezaPanelTP);
    this.Controls.Add(this.TabPage4);
    this.Controls.Add(this.txtPressRef);
    this.Controls.Add(this.mitezaPanelTG);
    this.Controls.Add(this.labelPressUnit);
    this.Controls.Add(this.labelPressRef);
    this.Controls.Add(this.labelPressRef);
    this.Controls.Add(this.labelMemory);
    this.Controls.Add(this.mitezaPanel10);
    this.Controls.Add(this.lblVacuum);
    this.Controls.Add(this.txtPU);
    this.Controls.Add(this.txtPO);
    this.Controls.Add(this.labelVacuumMax);
    this.Controls.Add(this.lblOverpressure);
    this.Controls.Add(this.labelDecimal);
    this.Controls.Add(this.labelMagnitude);
    this.Controls.Add(this.mitezaPanelCopyright);
    this.Location = new System.Drawing.Point(502, 138);
    this.Name = "DlgCalibration";
    this.Text = "Plug-In Calibration & Support of Indicators";
    this.mitezaPanelCopyright.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
		}

        /// <summary>
        /// Starts at UnitType.StandardMetrik and is overwritten by the unit handlers once a radio
        /// button is checked.
        /// </summary>
        public PressUnit pr = new PressUnit(UnitType.StandardMetrik);
	}
}
