/*
 * Drives the search dialog Frm_TimKiem against the SqlServer.MayChu server started in this process
 * from mau.sql. The static constructor starts that server and writes DuongDanDB.txt, which
 * DuongDanDB.Lay reads for the connection string, before any test creates a form. Each test opens
 * a form with Mo, then searches through TimKiem, which types the keyword and calls the button
 * handler directly, and reads the result grid, the detail view or the table checklist.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace LinhTinh.Tests
{
    //Hop thoai tim kiem tren CSDL mau cua SQL Server stand-in, chay ngay trong tien trinh
    public class TimKiemTests
    {
        static TimKiemTests()
        {
            // Port 0 lets the system pick a free port; Mo returns the port actually bound, and
            // that goes into the connection string.
            int cong = SqlServer.MayChu.Mo(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mau.sql"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuongDanDB.txt"),
                "Data Source=127.0.0.1," + cong + ";Initial Catalog=QLTDH;User ID=qltdh;Password=qltdh;Encrypt=false");
        }

        static Frm_TimKiem Mo()
        {
            Frm_TimKiem f = new Frm_TimKiem();
            f.Show();
            // Show raises the Load event, and DoEvents then runs any queued messages so the form
            // has settled before the test reads it.
            Application.DoEvents();
            return f;
        }

        static GridControl Luoi(Frm_TimKiem f, string ten)
        {
            return (GridControl)f.Controls.Find(ten, true)[0];
        }

        static string[] TimKiem(Frm_TimKiem f, string tuKhoa)
        {
            f.Controls.Find("textEdit_TuKhoa", true)[0].Text = tuKhoa;
            f.simpleButton_TimKiem_Click(null, EventArgs.Empty);
            Application.DoEvents();
            // Each result row becomes "first column=second column", for example
            // "[dbo].[ThiSinh].[QueQuan]=Huế".
            return ((DataTable)Luoi(f, "gridControl_KetQua").DataSource).Rows.Cast<DataRow>().Select(d => d[0] + "=" + d[1]).ToArray();
        }

        [Fact]
        public void TimKiemMoiO()
        {
            using (Frm_TimKiem f = Mo())
            {
                Assert.Equal(new[] { "[dbo].[TruongDH].[TenTruong]=Đại học Huế", "[dbo].[TruongDH].[DiaChi]=3 Lê Lợi, Huế", "[dbo].[ThiSinh].[QueQuan]=Huế" }, TimKiem(f, "Huế"));
                GridControl luoi = Luoi(f, "gridControl_KetQua");
                Assert.Equal(new[] { "Địa chỉ", "Nội Dung" }, luoi.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.True(luoi.ReadOnly);
                // A search with no hits must still leave both headers in place.
                Assert.Empty(TimKiem(f, "không có"));
                Assert.Equal(new[] { "Địa chỉ", "Nội Dung" }, luoi.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            }
        }

        [Fact]
        public void XemChiTietDongDangChon()
        {
            using (Frm_TimKiem f = Mo())
            {
                TimKiem(f, "Huế");
                DataTable chiTiet = (DataTable)f.layoutView_ChiTiet.GridControl.DataSource;
                Assert.Equal("DHH,Đại học Huế,3 Lê Lợi, Huế", string.Join(",", chiTiet.Rows[0].ItemArray));
                GridControl luoi = Luoi(f, "gridControl_KetQua");
                // Moving the current cell to the third hit, the ThiSinh row, must switch the
                // detail view to that candidate's record.
                luoi.CurrentCell = luoi.Rows[2].Cells[0];
                chiTiet = (DataTable)f.layoutView_ChiTiet.GridControl.DataSource;
                Assert.Equal("DHH0002,Trần Thị Bình,Huế,DHH,24", string.Join(",", chiTiet.Rows.Cast<DataRow>().Single().ItemArray));
            }
        }

        [Fact]
        public void ChonBangTimKiem()
        {
            using (Frm_TimKiem f = Mo())
            {
                var ds = f.checkedListBoxControl_DanhSachTable.Items;
                Assert.Equal(new[] { "TruongDH", "ThiSinh" }, Enumerable.Range(1, ds.Count - 1).Select(i => ds[i].Value));
                Assert.Null(f.tenBang);
                ds[2].CheckState = CheckState.Checked;
                Assert.Equal(new[] { "[dbo].[ThiSinh].[QueQuan]=Huế" }, TimKiem(f, "Huế"));
                // Entry 0 holds no table name; checking it widens the search to both tables,
                // unchecking it also clears entry 1, and with no table checked nothing is found.
                ds[0].CheckState = CheckState.Checked;
                Assert.Equal(3, TimKiem(f, "Huế").Length);
                ds[0].CheckState = CheckState.Unchecked;
                Assert.Equal(CheckState.Unchecked, ds[1].CheckState);
                Assert.Empty(TimKiem(f, "Huế"));
            }
        }
    }
}
