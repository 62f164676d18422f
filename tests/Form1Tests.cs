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
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid[0, 0].InheritedStyle.Alignment);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid[0, 1].InheritedStyle.Alignment);
                Assert.Equal("Alfreds Futterkiste", grid[1, 0].FormattedValue);
                Assert.Equal("Alfreds", grid[1, 1].FormattedValue);
            }
        }
    }
}
