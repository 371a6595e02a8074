/*
 * Defines an empty form based on MITEZA_Form. Its OnPaint override draws nothing and does not call
 * the base method. Its designer setup only sets the form name.
 */
using System.Windows.Forms;
using System.ComponentModel;
using MITEZA_FORM_001;
using MITEZA_MSG_001;

namespace TELNOLOR
{
    public class fmSize : MITEZA_Form
    {
        private System.ComponentModel.IContainer components = null;

        public fmSize()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "fmSize";
            this.ResumeLayout(false);
        }
    }
}
