/*
 * Searches a SQL Server database for a keyword across tables the user picks and shows the matching
 * rows. Load fills a checked list with the database's base table names behind a select-all entry.
 * Checking items rebuilds the comma-separated tenBang field, which the search button passes with
 * the keyword to a stored procedure whose result fills the result grid. Moving focus in that grid
 * calls Xem, which reads the table and key column from the focused row and loads the matching
 * record into the detail view. Every connection string comes from DuongDanDB.Lay().
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using DevExpress.XtraBars.Docking;
using NgonNgu;

namespace LinhTinh
{
    public partial class Frm_TimKiem : XtraForm
    {
        public Frm_TimKiem()
        {
            InitializeComponent();
            // Overwrites the settings connection string at run time, so code reading that setting
            // uses the same database as DuongDanDB.Lay(). The lines after replace the designer
            // captions with texts from TimKiem.
            LinhTinh.Properties.Settings.Default["QLTDHConnectionString"] = DuongDanDB.Lay();
            dockPanel_LocDuLieu.Text = TimKiem.chonBang;
            checkedListBoxControl_DanhSachTable.Items[0].Description = TimKiem.chonHet;
            groupControl_NoiDung.Text = TimKiem.noiDung;
            labelControl_TuKhoaTimKiem.Text = TimKiem.tuKhoaTimKiem;
            simpleButton_TimKiem.Text = TimKiem.butTimKiem;
            groupControl_KetQua.Text = TimKiem.ketQua;
            labelControl_KetQua.Text = TimKiem.ketQua;
            labelControl_ChiTiet.Text = TimKiem.chiTiet;
        }

        //Tien hanh tim kiem
        public void Search(string tuKhoa,string tenBang)
        {
            // The stored procedure receives the keyword and the table list as given. Its result
            // must have at least two columns, captioned with TimKiem.diaChi and TimKiem.noiDung,
            // or setting the captions throws.
            SqlConnection cnn = new SqlConnection(DuongDanDB.Lay());
            cnn.Open();
            SqlCommand cmd = new SqlCommand("SearchAllTable_DieuKien", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@SearchStr", tuKhoa));
            cmd.Parameters.Add(new SqlParameter("@DieuKienStr", tenBang));
            SqlDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(dr);
            dt.Columns[0].Caption = TimKiem.diaChi;
            dt.Columns[1].Caption = TimKiem.noiDung;
            gridControl_KetQua.DataSource = dt;
            gridView_KetQua.PopulateColumns();

            cnn.Close();
        }
        //Hien thi chi tiet
        public string tenBang;
        public void Xem()
        {
            // Nothing happens when no row is focused.
            DataRow dr = gridView_KetQua.GetFocusedDataRow();
            if (dr == null)
                return;
            // Column 0 is expected to hold a qualified name such as "[dbo].[T].[C]". Stripping
            // "[dbo]." leaves "[T].[C]", which splits into table "[T]" and key column "[C]". The
            // local tenBang hides the field of the same name, which is left unchanged.
            string tenCot = dr[0].ToString();
            string id = dr[1].ToString();
            tenCot = tenCot.Replace("[dbo].","");

            string[] temp = tenCot.Split('.');
            string tenBang = temp[0];
            string cotID = temp[1];

            SqlConnection cnn = new SqlConnection(DuongDanDB.Lay());
            cnn.Open();
            
            // Identifiers cannot be parameters, so they are bracket-quoted, while the key value
            // goes in as the @id parameter.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + QuoteIdentifier(tenBang) + " WHERE " + QuoteIdentifier(cotID) + "=@id", cnn);
            da.SelectCommand.Parameters.Add(new SqlParameter("@id", id));
            DataTable dt = new DataTable();
            da.Fill(dt);
            gridControl_ChiTiet.DataSource = dt; 
            layoutView_ChiTiet.PopulateColumns();
            
            cnn.Close();
        }

        private static string QuoteIdentifier(string name)
        {
            // An already bracketed name is unwrapped and its "]]" escapes undone before
            // rewrapping, so "[a]]b]" and "a]b" both give "[a]]b]".
            if (name.Length >= 2 && name.StartsWith("[") && name.EndsWith("]"))
                name = name.Substring(1, name.Length - 2).Replace("]]", "]");
            return "[" + name.Replace("]", "]]") + "]";
        }
        
        public void simpleButton_TimKiem_Click(object sender, EventArgs e)
        {
            // Any failure, such as an unreachable server, is swallowed and leaves the result grid
            // as it was.
            try
            {
                Search(textEdit_TuKhoa.Text, tenBang);
            }
            catch
            {
            }
        }

        public void gridView_KetQua_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {            
            Xem();
        }

        private void Frm_TimKiem_Load(object sender, EventArgs e)
        {
            try
            {
                // Table names are appended after item 0, the select-all entry, which is why the
                // check handler starts its loops at index 1. If the query fails, only that entry
                // remains.
                SqlConnection cnn = new SqlConnection(DuongDanDB.Lay());
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'", cnn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                    checkedListBoxControl_DanhSachTable.Items.Add(dr[0].ToString());
                cnn.Close();
            }
            catch
            {
            }
        }

        //Chon bang tim kiem: "Chon het" chon tat ca, tenBang la cac bang duoc chon
        private void checkedListBoxControl_DanhSachTable_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Checking or unchecking item 0 copies its state to every table item. The list is then
            // rebuilt from all checked items: with tables A and C checked it is "A,C", and with
            // none checked it is an empty string.
            if (e.Index == 0)
                for (int i = 1; i < checkedListBoxControl_DanhSachTable.Items.Count; i++)
                    checkedListBoxControl_DanhSachTable.Items[i].CheckState = e.State;
            string dsBang = "";
            for (int i = 1; i < checkedListBoxControl_DanhSachTable.Items.Count; i++)
                if (checkedListBoxControl_DanhSachTable.Items[i].CheckState == CheckState.Checked)
                    dsBang += "," + checkedListBoxControl_DanhSachTable.Items[i].Value;
            tenBang = dsBang.TrimStart(',');
        }

    }
}
