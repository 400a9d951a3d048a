using System.ComponentModel;
using System.Data;

namespace AlvaTro
{
    /// <summary>
    /// The data set the connection window's designer binds its unused binding sources to. Their
    /// EndInit resolves the data members, so the set holds the two tables and the relation they
    /// name; nothing fills it and the grid is not bound to it.
    /// </summary>
    public partial class Database1DataSet1 : DataSet
    {
        public Database1DataSet1()
        {
            DataTable test = Tables.Add("Table_test");
            DataColumn id = test.Columns.Add("Id", typeof(int));
            test.Columns.Add("test1", typeof(string));
            test.Columns.Add("test2", typeof(string));

            DataTable test2 = Tables.Add("Table_test2");
            test2.Columns.Add("Id", typeof(int));
            DataColumn testId = test2.Columns.Add("Table_testId", typeof(int));

            Relations.Add("FK_Table_test2_Table_test", id, testId);
        }
    }
}

namespace AlvaTro.Database1DataSet1TableAdapters
{
    /// <summary>
    /// Table adapter of Table_test as the designer creates it; it is never asked to fill.
    /// </summary>
    public partial class Table_testTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    /// <summary>
    /// Table adapter of Table_test2 as the designer creates it; it is never asked to fill.
    /// </summary>
    public partial class Table_test2TableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
