// Stand-in for the maker's library MITEZA_FORM_001: the base of the program's windows, with the
// hooks that they override.
using System.Windows.Forms;

namespace MITEZA_FORM_001
{
    public class MITEZA_Form : Form
    {
        public virtual void setEventsAndColors(object obj) { }

        public virtual string getLocalResourceString(string s, string sLocation) { return string.Empty; }

        public virtual void selectButton(Button btn, bool selectedState) { }
    }
}
