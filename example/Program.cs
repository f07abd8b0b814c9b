/*
 * Shows the paths given on the command line in a window, one per row, in a grid whose single
 * column uses FileCell cells.
 */
using System.Windows.Forms;
using fileColumn;

namespace example
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [System.STAThread]
        public static void Main(string[] args)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.Columns.Add(new DataGridViewColumn(new FileCell()));
            foreach (string path in args)
            {
                // Each argument becomes the value of the only cell in a new row.
                grid.Rows.Add(path);
            }

            Form form = new Form();
            form.Controls.Add(grid);
            Application.Run(form);
        }
    }
}
