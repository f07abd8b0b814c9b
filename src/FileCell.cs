/*
 * Implements a grid cell that stores a file path as a string and shows it as a link.
 * Double-clicking opens the file if the path exists, and otherwise runs the normal click handling.
 * Pressing F5 picks a new path from an open-file dialog. Editing uses FileEditingControl, which is
 * given the cell's current path when editing begins.
 */
using System;
using System.Windows.Forms;

namespace fileColumn
{
    public class FileCell : DataGridViewLinkCell
    {
        public FileCell()
        {
 
        }
        
        protected override void OnDoubleClick(DataGridViewCellEventArgs e)
        {
            // A null value and a path to a missing file are handled the same way, by falling back
            // to OnClick.
            if (this.Value != null && System.IO.File.Exists(this.Value.ToString()))
            {
            System.Diagnostics.Process openFile = new System.Diagnostics.Process();
            openFile.EnableRaisingEvents = false;
            openFile.StartInfo.FileName = "\"" + this.Value + "\"";
            openFile.Start();
            }
            else
            {
                this.OnClick(e);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            //Sets value in editing control.
            FileEditingControl fileControl = this.DataGridView.EditingControl as FileEditingControl;
            // A null value leaves the editing control's value as it was.
            if (this.Value != null)
            {
                fileControl.Value = this.Value.ToString();
            }
        }

        public override Type EditType
        {
            get
            {
                return typeof(FileEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty path, which matches the string ValueType.
                return string.Empty;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            // Only F5 without modifiers matches KeyData here, and other keys get no handling in
            // this method.
            if (e.KeyData == Keys.F5)
            {
                OpenFileDialog dlgOpen = new OpenFileDialog();

                // If the dialog is cancelled, the current path stays.
                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    this.Value = dlgOpen.FileName;
                }
            }
        }
   }


}
