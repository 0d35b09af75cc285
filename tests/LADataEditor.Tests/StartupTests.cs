/*
 * Checks that opening the main form fills the pattern grid with 16 columns and 10 rows, a set
 * first cell and a cleared second cell, and gives the stop-pattern grid 4 columns.
 */
using System.Windows.Forms;
using Xunit;

namespace LADataEditor.Tests
{
    public class StartupTests
    {
        [Fact]
        public void LoadShowsNewDataInPatternGrid()
        {
            // The using block disposes the form even when an assertion fails.
            using (FrmMain form = FormAccess.OpenMain())
            {
                DataGridView grid = FormAccess.Get<DataGridView>(form, "dataGridPattern");
                Assert.Equal(16, grid.ColumnCount);
                Assert.Equal(10, grid.RowCount);
                // The indexer takes the column first, so grid[1, 0] is the second column of the
                // first row.
                Assert.Equal(true, grid[0, 0].Value);
                Assert.Equal(false, grid[1, 0].Value);
                Assert.Equal("Light 5", grid.Rows[1].HeaderCell.Value);
                Assert.Equal(4, FormAccess.Get<DataGridView>(form, "dataGridStopPattern").ColumnCount);
            }
        }
    }
}
