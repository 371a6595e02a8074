// Stand-in for the maker's library MITEZA_DIALOG_001: the base of the program's dialogs, with the
// hooks that they override and the language, resource and selection helpers that they call.
using System;
using System.Resources;
using System.Windows.Forms;
using MITEZA_GLOBALS_001;
using MITEZA_UNIT_CONV;

namespace MITEZA_DIALOG_001
{
    public class DialogPara
    {
        public GlobalLanguage globLanguage;
        public UnitType Metrik;
    }

    public class MITEZA_Dialog : Form
    {
        public DialogPara thePara = new DialogPara();
        /// <summary>
        /// The resources of the dialog's own class.
        /// </summary>
        protected ResourceManager sResources;

        public MITEZA_Dialog()
        {
            sResources = new ResourceManager(GetType());
        }

        public virtual void setEventsAndColors(object obj) { }

        public virtual string getLocalResourceString(string s, string sLocation) { return string.Empty; }

        public virtual void selectButton(Button btn, bool selectedState) { }

        public virtual void take() { }

        protected string getILocationString()
        {
            return "_" + thePara.globLanguage;
        }

        /// <summary>
        /// Gives each control the text found under its name; one that isn't found keeps its text.
        /// </summary>
        protected void fillLanguageBoxes(params Control[] controls)
        {
            foreach (Control c in controls)
            {
                string text = getLocalResourceString(c.Name, "");
                if (text.Length > 0) c.Text = text;
            }
        }

        protected void bindSpecialResourceStrings()
        {
            foreach (Control c in Controls) fillLanguageBoxes(c);
        }

        protected void selectRadioButton(RadioButton rb)
        {
            rb.Checked = true;
        }

        protected void btn_Enter(object sender, EventArgs e)
        {
            selectButton((Button)sender, true);
        }

        protected void btn_Leave(object sender, EventArgs e)
        {
            selectButton((Button)sender, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            setEventsAndColors(this);
            base.OnLoad(e);
        }
    }
}
