/*
 * Each test builds and shows a Form1 and takes its first control as the grid. The tests check
 * three things: customer ID cells display mapped names aligned right, the ID column edits through
 * a drop-down whose choice stores the key, and other columns edit as plain text.
 */
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using Xunit;
namespace WindowsFormsApplication8.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void GridShowsCustomersWithCustomerIdAsRightAlignedName()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                C1FlexGridClassic grid = (C1FlexGridClassic)form.Controls[0];
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Wyeth", grid[0, 0].FormattedValue);
                Assert.Equal("Johnson and Johnson", grid[0, 1].FormattedValue);
                // The alignment comes from the column's TextAlign, which is copied into the
                // column's default cell style when binding completes.
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid[0, 0].InheritedStyle.Alignment);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid[0, 1].InheritedStyle.Alignment);
                Assert.Equal("Alfreds Futterkiste", grid[1, 0].FormattedValue);
                Assert.Equal("Alfreds", grid[1, 1].FormattedValue);
            }
        }

        [Fact]
        public void CustomerIdEditsThroughDropDownAndStoresKey()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                C1FlexGridClassic grid = (C1FlexGridClassic)form.Controls[0];
                // ColumnCollection index 1 describes grid column 0, because index 0 is the fixed
                // column.
                ComboBox editor = (ComboBox)grid.ColumnCollection[1].Editor;
                grid.CurrentCell = grid[0, 0];
                grid.BeginEdit(false);
                Application.DoEvents();
                Assert.Same(grid, editor.Parent);
                Assert.Equal("Wyeth", editor.Text);
                editor.SelectedIndex = editor.FindStringExact("Novartis Consumer Healthcare, Inc.");
                // Moving focus back to the grid raises the editor's Leave, which writes its
                // SelectedValue into the cell.
                grid.Focus();
                // DoEvents runs the removal that EditorLeave queued through BeginInvoke, so the
                // editor has no parent afterwards.
                Application.DoEvents();
                Assert.Null(editor.Parent);
                // The table keeps the key 2 rather than the name, and cell formatting maps it back
                // to the chosen name.
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows[0]["CustomerID"]);
                Assert.Equal("Novartis Consumer Healthcare, Inc.", grid[0, 0].FormattedValue);
            }
        }

        [Fact]
        public void ColumnWithoutEditorEditsAsText()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                C1FlexGridClassic grid = (C1FlexGridClassic)form.Controls[0];
                grid.CurrentCell = grid[1, 0];
                // Grid column 1 uses ColumnCollection[2], which has no Editor in this test, so the
                // grid's own text box opens.
                Assert.True(grid.BeginEdit(false));
                Assert.IsAssignableFrom<TextBox>(grid.EditingControl);
            }
        }
    }
}
