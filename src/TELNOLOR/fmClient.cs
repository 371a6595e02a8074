/*
 * Window for one logger session, built on MITEZA_Form and overriding its color, resource-string
 * and button-selection hooks. Session, owning fmMain, date and time formats, unit type, data path
 * and sensor byte live in private backing fields. The public properties and the setDate, setTime
 * and setMetric methods write the same fields, so whichever ran last wins. Outside code can push
 * Windows messages into the form's message loop through SendClientMessage.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using MITEZA_VDL_TABLE_DATA_001;
using MITEZA_TABLE_CALCULATION;
using MITEZA_VDL_DATA_001;
using MITEZA_UNIT_CONV;
using MITEZA_VDL_PACKET_1_0;
using MITEZA_VDL_TRANSFER_001;
using MITEZA_VDL_CALIBRATION_001;
using MITEZA_VDL_SCALIBRATION_001;
using MITEZA_CLASS_FILE3;

namespace TELNOLOR
{
    /// <summary>
    /// Window shell for one connected logger session, built on MITEZA_Form, whose color,
    /// resource-string and button-selection hooks it overrides.
    /// </summary>
    public class fmClient : MITEZA_FORM_001.MITEZA_Form
    {

        #region "Variables"
        #region "public"
        /// <summary>
        /// Wraps clientSession, which stays null until a caller assigns a session.
        /// </summary>
        public Session session
        {
            get { return clientSession; }
            set { clientSession = value; }
        }
        public fmMain Home { get; set; }

        /// <summary>
        /// Shares dateFormat with setDate, so setting dtfmt and calling setDate are interchangeable
        /// and the later one wins.
        /// </summary>
        public MITEZA_GLOBALS_001.GlobalDateFormat dtfmt
        {
            get { return dateFormat; }
            set { dateFormat = value; }
        }
        /// <summary>
        /// Shares timeFormat with setTime, so either route leaves the same value in place.
        /// </summary>
        public MITEZA_GLOBALS_001.GlobalTimeFormat tmfmt
        {
            get { return timeFormat; }
            set { timeFormat = value; }
        }
        /// <summary>
        /// Shares units with setMetric, so both routes store the same unit type.
        /// </summary>
        public MITEZA_UNIT_CONV.UnitType Metric
        {
            get { return units; }
            set { units = value; }
        }
        public string SrvGUID { get; set; }
        public string AppName { get; set; }
        /// <summary>
        /// Backed by sLocalPath, which starts as an empty string rather than null.
        /// </summary>
        public string datapath
        {
            get { return sLocalPath; }
            set { sLocalPath = value; }
        }
        /// <summary>
        /// Backed by cSensorByte, which reads as 0 until it is assigned.
        /// </summary>
        public byte SensorByte
        {
            get { return cSensorByte; }
            set { cSensorByte = value; }
        }

        #endregion
        #region "private"
        private Session clientSession;
        private string sOriginalText = "";
        private string sLocalPath = "";

        private byte cSensorByte;
        private MITEZA_GLOBALS_001.GlobalDateFormat dateFormat;
        private MITEZA_GLOBALS_001.GlobalTimeFormat timeFormat;
        private MITEZA_UNIT_CONV.UnitType units;

        private ToolTip myToolTip;

        private string sFilename = "";

        /// <summary>
        /// Container for designer-created components, released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private EMBEDDED_VIEW.EmbeddedView ev = null;
        #endregion
        #endregion

        #region "Standard Events and Form constructors"
        /// <summary>
        /// Runs InitializeComponent first, so the base form is set up before any property is used.
        /// </summary>
        public fmClient()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
        }
        #endregion

        #region "Form Events"
        private void client_Resize(object sender, EventArgs e)
        {
        }
        private void client_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void client_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region "Onstart Settings"
        public void refreshLanguage(MITEZA_GLOBALS_001.GlobalLanguage _lang)
        {
        }

        public void setDate(MITEZA_GLOBALS_001.GlobalDateFormat _dtfmt)
        {
            dateFormat = _dtfmt;
        }
        public void setTime(MITEZA_GLOBALS_001.GlobalTimeFormat _tmfmt)
        {
            timeFormat = _tmfmt;
        }
        public void setMetric(MITEZA_UNIT_CONV.UnitType _units)
        {
            units = _units;
        }

        public void setDelimiter(MITEZA_GLOBALS_001.GlobalDelimiter _delim)
        {
        }

        private void applyDateFormat(MITEZA_GLOBALS_001.GlobalDateFormat _dtfmt)
        {
        }
        private void applyTimeFormat(MITEZA_GLOBALS_001.GlobalTimeFormat _tmfmt)
        {
        }
        private void applyMetric(MITEZA_UNIT_CONV.UnitType _units)
        {
        }
        #endregion
        #region "Embedded Events, Parameter & Methods"
        public void OnDoubleClickClientNode()
        {
        }
        #endregion
        #region "Other Methods"
        public override void setEventsAndColors(object obj)
        {
        }

        public override string getLocalResourceString(string s, string sLocation)
        {
            return null;
        }
        public override void selectButton(Button btn, bool selectedState)
        {
        }

        private void fillTable(List<MITEZA_VDL_TABLE_DATA_001.DALTableData> _tableData)
        {
        }

        private void refreshView()
        {
        }
        #endregion
        #region "Interprocess Communication"
        /// <summary>
        /// WndProc is protected, so this public method is the way for other objects to feed a
        /// message into this form. Because m is passed by ref, any change the handler makes, such
        /// as to Result, reaches the caller.
        /// </summary>
        public void SendClientMessage(ref Message m)
        {
            WndProc(ref m);
        }

        /// <summary>
        /// Passes every message on to the base form, so its default message handling is kept.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // With disposing false, as on the finalizer path, managed components are left alone,
            // and base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
