// Stand-in for the ComponentOne grid library, which cannot be had here: built on Windows Forms'
// own DataGridView, with only the members that Form1 uses.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace C1.Win.C1FlexGrid
{
    public enum TextAlignEnum
    {
        RightCenter = DataGridViewContentAlignment.MiddleRight
    }
    public class Column
    {
        public TextAlignEnum TextAlign { get; set; }
        public Control Editor { get; set; }
        public IDictionary DataMap { get; set; }
    }
}
namespace C1.Win.C1FlexGrid.Classic
{
    public class C1FlexGridClassic : DataGridView
    {
        public C1FlexGridClassic()
        {
            AllowUserToAddRows = false;
        }

        // Column 0 is the fixed column (the row headers); column i shows DataGridView column i - 1.
        public List<Column> ColumnCollection { get; } = new List<Column>();
        public Color GridColorFixed { get; set; }
        public Image NodeClosedPicture { get; set; }
        public Image NodeOpenPicture { get; set; }
        public int OutlineCol { get; set; }
        public Color TreeColor { get; set; }

        public bool AllowEditing
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        // The column count comes first: "10,1,0,0,0,95,Columns:".
        public string ColumnInfo
        {
            set
            {
                ColumnCollection.Clear();
                for (int i = int.Parse(value.Split(',')[0]); i > 0; i--)
                    ColumnCollection.Add(new Column());
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            while (ColumnCollection.Count <= ColumnCount)
                ColumnCollection.Add(new Column());
            foreach (DataGridViewColumn column in Columns)
                column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)ColumnCollection[column.Index + 1].TextAlign;
            base.OnDataBindingComplete(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            IDictionary map = ColumnCollection[e.ColumnIndex + 1].DataMap;
            if (map != null && e.Value != null && map.Contains(e.Value))
            {
                e.Value = map[e.Value];
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }
    }
}
