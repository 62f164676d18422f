// Stand-in for the ComponentOne grid library, which cannot be had here: built on Windows Forms'
// own DataGridView, with only the members that Form1 uses.
using System;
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
        public ListControl Editor { get; set; }
        public IDictionary DataMap { get; set; }
    }
}
namespace C1.Win.C1FlexGrid.Classic
{
    public class C1FlexGridClassic : DataGridView
    {
        DataGridViewCell editedCell;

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

        // A column with an Editor edits through that control, shown over the cell; leaving it
        // stores its SelectedValue in the cell.
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            ListControl editor = ColumnCollection[e.ColumnIndex + 1].Editor;
            if (e.Cancel || editor == null)
                return;
            e.Cancel = true;
            editedCell = this[e.ColumnIndex, e.RowIndex];
            Controls.Add(editor);
            editor.Bounds = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            editor.SelectedValue = editedCell.Value;
            editor.Leave += EditorLeave;
            editor.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Enter || editedCell == null)
                return base.ProcessDialogKey(keyData);
            Focus();
            return true;
        }

        void EditorLeave(object sender, EventArgs e)
        {
            ListControl editor = (ListControl)sender;
            editor.Leave -= EditorLeave;
            editedCell.Value = editor.SelectedValue;
            editedCell = null;
            // Removed once the focus has moved on: removed at once, Mono leaves the grid without keys.
            BeginInvoke((Action)(() => Controls.Remove(editor)));
        }
    }
}
