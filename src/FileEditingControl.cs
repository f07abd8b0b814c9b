/*
 * Adds a Value property to the grid's text box editing control that reads and writes its Text.
 */
using System.Windows.Forms;

namespace fileColumn
{
    public class FileEditingControl : DataGridViewTextBoxEditingControl
    {
        public string Value
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }
    }
}
