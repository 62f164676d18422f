/*
 * Builds an in-memory Customers table with two rows and binds it to the grid. Grid column 1 is
 * edited through a drop-down list whose entries come from a pipe-and-semicolon string. The same
 * id/name pairs fill a hashtable used as that column's data map, so stored integer ids display as
 * names.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace WindowsFormsApplication8
{
    public partial class Form1 : Form
    {
        DataSet dataSet1 { set; get; }
        ComboBox customerIdEditor = null;
        public Form1()
        {
            InitializeComponent();
            // Setup runs on Load, after InitializeComponent has created the grid it configures.
            this.Load += Form1_Load1;
        }

        private void Form1_Load1(object sender, EventArgs e)
        {
            dataSet1 = new DataSet();
            DataTable customerTable = dataSet1.Tables.Add("Customers");
            customerTable.Columns.Add("CustomerID", typeof(int));
            customerTable.Columns.Add("CompanyName", typeof(string));
            DataRow newRow;
            newRow = dataSet1.Tables["Customers"].NewRow();
            newRow["CustomerID"] = 1;
            newRow["CompanyName"] = "Alfreds Futterkiste";
            dataSet1.Tables["Customers"].Rows.Add(newRow);
            newRow = dataSet1.Tables["Customers"].NewRow();
            newRow["CustomerID"] = 3;
            newRow["CompanyName"] = "Alfreds";
            dataSet1.Tables["Customers"].Rows.Add(newRow);
            // Entries are separated by '|' and each has the form "id;name"; an entry without ';'
            // or with a non-numeric id makes the loop below throw.
            string str = "1;Wyeth|2;Novartis Consumer Healthcare, Inc.|3;Johnson and Johnson";
            c1FlexGridClassic2.AllowEditing = true;
            c1FlexGridClassic2.ColumnCollection[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            customerIdEditor = new ComboBox();
            System.Collections.Generic.List<KeyValue> ls = new System.Collections.Generic.List<KeyValue>();
            System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
            foreach (string kvp in str.Split('|'))
            {
                KeyValue kvp1 = new KeyValue();
                kvp1.key = Convert.ToInt32(kvp.Split(';')[0]);
                kvp1.value = kvp.Split(';')[1];
                ls.Add(kvp1);
                // Keys are boxed ints, so lookups only match int values; a repeated id overwrites
                // the earlier name here but stays duplicated in the list.
                hashtable[Convert.ToInt32(kvp.Split(';')[0])] = kvp.Split(';')[1];
            }
            customerIdEditor.DataSource = ls;
            customerIdEditor.DisplayMember = "value";
            // SelectedValue becomes the int id, the same kind of value the data map uses as its
            // keys.
            customerIdEditor.ValueMember = "key";
            customerIdEditor.DropDownStyle = ComboBoxStyle.DropDownList;
            c1FlexGridClassic2.DataSource = dataSet1.Tables[0];
            c1FlexGridClassic2.ColumnCollection[1].Editor = customerIdEditor;
            // For example, a cell holding 2 displays "Novartis Consumer Healthcare, Inc.".
            c1FlexGridClassic2.ColumnCollection[1].DataMap = hashtable;
        }
    }
    /// <summary>
    /// Property names must match the DisplayMember and ValueMember strings exactly.
    /// </summary>
    public class KeyValue
    {
        public int key { get; set; }
        public string value { get; set; }
    }
}
