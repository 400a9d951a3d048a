// TEMPORARY: placeholders so that all of src/ compiles while the missing classes, designer
// fields and handlers are written. Each later issue moves what it makes real out of this file;
// no job or test runs through anything here. Delete this file once it is empty.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Panel : UserControl
    {
        public UserControl_Panel(MainWindow m) { }
        public dynamic Change_Panel(params object[] a) { return null; }
        public dynamic Enable_Change(params object[] a) { return null; }
        public dynamic Form_Size_Change(params object[] a) { return null; }
        public dynamic Form_Size_ChangeEnd(params object[] a) { return null; }
        public dynamic Get_Flow_Obj(params object[] a) { throw new NotImplementedException(); }
        public dynamic ImageDisplay;
        public dynamic Loop_Change(params object[] a) { throw new NotImplementedException(); }
        public dynamic Loop_Cls(params object[] a) { return null; }
        public dynamic Loop_Get(params object[] a) { throw new NotImplementedException(); }
        public dynamic Settings = new { SyoriFrame = (object)null, TableFrame = (object)null };
        public dynamic UserControl_Panel_close(params object[] a) { return null; }
        public dynamic data_Change(params object[] a) { return null; }
        public dynamic data_tblChange(params object[] a) { return null; }
        public dynamic table_tabcheng(params object[] a) { throw new NotImplementedException(); }
    }
    public partial class UserControl_Reader_Frame : UserControl
    {
        public UserControl_Reader_Frame(MainWindow m) { }
        public dynamic Form_Size_Change(params object[] a) { return null; }
        public dynamic UserControl_Reader_Frame_close(params object[] a) { return null; }
        public dynamic data_Change(params object[] a) { return null; }
        public dynamic data_UPDT(params object[] a) { return null; }
        public dynamic mult_Change(params object[] a) { throw new NotImplementedException(); }
    }
}
