/*
 * Tests the FileCell column inside a shown grid. One test checks that editing hands the cell value
 * to FileEditingControl and writes the changed value back. The other raises a double click on a
 * path that does not exist and checks that the cell value stays unchanged.
 */
using System.Reflection;
using System.Windows.Forms;
using fileColumn;
using Xunit;

namespace tests
{
    public class FileCellTests
    {
        private DataGridView ShowGrid(string path)
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add(new DataGridViewColumn(new FileCell()));
            Form form = new Form();
            form.Controls.Add(grid);
            form.Show();
            grid.Rows.Add(path);
            // BeginEdit acts on the current cell, so the first row's cell is selected here.
            grid.CurrentCell = grid[0, 0];
            return grid;
        }

        [Fact]
        public void EditingHandsThePathToTheControlAndBack()
        {
            DataGridView grid = this.ShowGrid("a.txt");
            grid.BeginEdit(false);
            FileEditingControl control = (FileEditingControl)grid.EditingControl;
            Assert.Equal("a.txt", control.Value);
            control.Value = "b.txt";
            grid.EndEdit();
            Assert.Equal("b.txt", grid[0, 0].Value);
        }

        [Fact]
        public void DoubleClickOnNoFileOpensNothing()
        {
            DataGridView grid = this.ShowGrid("no such file");
            // OnCellDoubleClick is protected, so reflection calls it to raise a double click on
            // column 0, row 0 without a real mouse.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal("no such file", grid[0, 0].Value);
        }
    }
}
