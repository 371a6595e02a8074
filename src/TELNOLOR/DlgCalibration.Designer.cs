using System.Collections.Generic;
using System.Threading;
using MITEZA_VDL_DATA_001;

namespace TELNOLOR
{
	partial class DlgCalibration
	{
		private string m_path = "";
		private DALVDL m_vdl = new DALVDL();
		private int refpressAuto;
		private List<string> lines = new List<string>();
		private int portStatus;
		private Thread m_readAbortThread;
		private Thread m_transmitThread;

		/// <summary>
		/// Ends the running transfer.
		/// </summary>
		private void m_CmdStop()
		{
			Plib.API.TransferActive = 0;
		}

		private System.Windows.Forms.PictureBox PictureBox1;
		private System.Windows.Forms.Label lblReq;
		private System.Windows.Forms.Label lblReq2;
		private System.Windows.Forms.Button btnCommand;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnUnitPressure;
		private System.Windows.Forms.TextBox txtMN;
		private System.Windows.Forms.TextBox txtSN;
		private System.Windows.Forms.TextBox txtTotal;
		private System.Windows.Forms.TextBox txtLeft;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.TextBox txtTemp;
		private System.Windows.Forms.TextBox txtBatteryLevel;
		private System.Windows.Forms.TextBox txtPressRef;
		private System.Windows.Forms.TextBox txtPU;
		private System.Windows.Forms.TextBox txtPO;
		private System.Windows.Forms.ComboBox txtPref;
		private System.Windows.Forms.Label labelModel;
		private System.Windows.Forms.Label labelSerial;
		private System.Windows.Forms.Label labelMemory;
		private System.Windows.Forms.Label labelTotal;
		private System.Windows.Forms.Label labelLeft;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelTemp;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labelUnit;
		private System.Windows.Forms.Label labelPressUnit;
		private System.Windows.Forms.Label labelPressRef;
		private System.Windows.Forms.Label lblVacuum;
		private System.Windows.Forms.Label labelVacuumMax;
		private System.Windows.Forms.Label lblOverpressure;
		private System.Windows.Forms.Label labelDecimal;
		private System.Windows.Forms.Label labelMagnitude;
		private System.Windows.Forms.RadioButton rbMetric;
		private System.Windows.Forms.RadioButton rbImperia;
		private System.Windows.Forms.Panel mitezaPanelCopyright;
		private System.Windows.Forms.Panel mitezaPanel1;
		private System.Windows.Forms.Panel mitezaPanel2;
		private System.Windows.Forms.Panel mitezaPanel3;
		private System.Windows.Forms.Panel mitezaPanel4;
		private System.Windows.Forms.Panel mitezaPanel5;
		private System.Windows.Forms.Panel mitezaPanel6;
		private System.Windows.Forms.Panel mitezaPanel7;
		private System.Windows.Forms.Panel mitezaPanel8;
		private System.Windows.Forms.Panel mitezaPanel9;
		private System.Windows.Forms.Panel mitezaPanel10;
		private System.Windows.Forms.Panel mitezaPanelTP;
		private System.Windows.Forms.Panel mitezaPanelTG;
		private System.Windows.Forms.TabPage TabPage4;
	}
}
