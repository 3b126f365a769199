// Stand-in for SQL Server: listens on 127.0.0.1, speaks the part of TDS that LinhTinh's SqlClient calls need,
// and hands the SQL to SQLite in memory (Mono.Data.Sqlite), one database for the life of the process.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class MayChu
    {
        static readonly SqliteConnection db = new SqliteConnection("Data Source=:memory:");
        static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        //SqlServer.exe [tep.sql] [cong]
        static void Main(string[] args)
        {
            string cong = args.FirstOrDefault(a => a.All(char.IsDigit));
            Mo(cong == null ? 1433 : int.Parse(cong), args.FirstOrDefault(a => !a.All(char.IsDigit)));
            Thread.Sleep(Timeout.Infinite);
        }

        //Chay tep SQL mau (neu co), nghe tren 127.0.0.1, moi ket noi mot luong; tra ve cong
        public static int Mo(int cong, string tepSql)
        {
            db.Open();
            if (tepSql != null)
                Chay(File.ReadAllText(tepSql), new Dictionary<string, string>());
            TcpListener nghe = new TcpListener(IPAddress.Loopback, cong);
            nghe.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient khach = nghe.AcceptTcpClient();
                    new Thread(() => PhucVu(khach)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            cong = ((IPEndPoint)nghe.LocalEndpoint).Port;
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + cong);
            return cong;
        }

        static void PhucVu(TcpClient khach)
        {
            using (khach)
            {
                NetworkStream s = khach.GetStream();
                byte loai;
                byte[] tin;
                while ((tin = DocTin(s, out loai)) != null)
                {
                    byte[] traLoi;
                    if (loai == 0x12)
                        traLoi = new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2 };
                    else if (loai == 0x10)
                        traLoi = DangNhap();
                    else if (loai == 0x01)
                    {
                        int dau = BitConverter.ToInt32(tin, 0);
                        traLoi = Chay(Encoding.Unicode.GetString(tin, dau, tin.Length - dau), new Dictionary<string, string>());
                    }
                    else if (loai == 0x03)
                        traLoi = GoiThuTuc(tin);
                    else
                        traLoi = Xong(new BinaryWriter(new MemoryStream()), 0, 0, 0);
                    Gui(s, traLoi);
                }
            }
        }

        //Doc mot yeu cau, co the gom nhieu goi; null khi ket noi dong
        static byte[] DocTin(Stream s, out byte loai)
        {
            MemoryStream tin = new MemoryStream();
            loai = 0;
            while (true)
            {
                byte[] dau = Doc(s, 8);
                if (dau == null) return null;
                byte[] than = Doc(s, (dau[2] << 8 | dau[3]) - 8);
                if (than == null) return null;
                loai = dau[0];
                tin.Write(than, 0, than.Length);
                if ((dau[1] & 1) != 0) return tin.ToArray();
            }
        }

        static byte[] Doc(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int i = 0, r; i < n; i += r)
                if ((r = s.Read(b, i, n - i)) == 0) return null;
            return b;
        }

        static void Gui(Stream s, byte[] traLoi)
        {
            byte so = 1;
            // Replies are cut into packets of at most 4096 bytes (an 8-byte header plus 4088 bytes
            // of data), whatever packet size the client asked for at login; SQL Server uses the
            // size agreed at login.
            for (int i = 0; i == 0 || i < traLoi.Length; i += 4088, so++)
            {
                int n = Math.Min(4088, traLoi.Length - i);
                bool cuoi = i + n >= traLoi.Length;
                s.Write(new byte[] { 0x04, (byte)(cuoi ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, so, 0 }, 0, 8);
                s.Write(traLoi, i, n);
            }
        }

        //LOGINACK (TDS 7.4), ENVCHANGE collation, DONE; mat khau khong kiem tra
        static byte[] DangNhap()
        {
            BinaryWriter w = new BinaryWriter(new MemoryStream());
            w.Write((byte)0xAD);
            w.Write((ushort)(10 + 2 * "SqlServer".Length));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            Chu(w, "SqlServer", false);
            w.Write(new byte[] { 15, 0, 0, 0 });
            w.Write((byte)0xE3);
            w.Write((ushort)8);
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(collation);
            w.Write((byte)0);
            return Xong(w, 0, 0, 0);
        }

        //RPC: sp_executesql (ProcID 10) hoac thu tuc SearchAllTable_DieuKien
        static byte[] GoiThuTuc(byte[] tin)
        {
            int i = BitConverter.ToInt32(tin, 0);
            int dai = BitConverter.ToUInt16(tin, i);
            string ten = dai == 0xFFFF ? "#" + BitConverter.ToUInt16(tin, i + 2) : Encoding.Unicode.GetString(tin, i + 2, 2 * dai);
            i += (dai == 0xFFFF ? 4 : 2 + 2 * dai) + 2;
            List<string> ds = new List<string>();
            Dictionary<string, string> thamSo = new Dictionary<string, string>();
            while (i < tin.Length)
            {
                string tenThamSo = Encoding.Unicode.GetString(tin, i + 1, 2 * tin[i]);
                i += 1 + 2 * tin[i] + 1;
                if (tin[i] != 0xE7)
                    return Loi("Kieu tham so 0x" + tin[i].ToString("X2") + " chua ho tro");
                dai = BitConverter.ToUInt16(tin, i + 8);
                i += 10;
                string giaTri = dai == 0xFFFF ? null : Encoding.Unicode.GetString(tin, i, dai);
                i += dai == 0xFFFF ? 0 : dai;
                ds.Add(giaTri);
                if (tenThamSo != "") thamSo[tenThamSo] = giaTri;
            }
            if (ten == "#10")
                return Chay(ds[0], thamSo);
            if (ten.EndsWith("SearchAllTable_DieuKien"))
                return TimKiem(thamSo);
            return Loi("Khong co thu tuc " + ten);
        }

        //Moi o chua @SearchStr trong cac cot chu cua cac bang trong @DieuKienStr (NULL: moi bang)
        static byte[] TimKiem(Dictionary<string, string> thamSo)
        {
            List<string> cau = new List<string> { "SELECT '' AS ColumnName, '' AS ColumnValue WHERE 0" };
            lock (db)
                using (SqliteCommand cmd = new SqliteCommand("SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p"
                    + " WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite_%' AND (p.type LIKE '%CHAR%' OR p.type LIKE '%TEXT%')"
                    + " AND (@d IS NULL OR ',' || @d || ',' LIKE '%,' || m.name || ',%')", db))
                {
                    cmd.Parameters.AddWithValue("@d", thamSo["@DieuKienStr"]);
                    using (IDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            cau.Add(string.Format("SELECT '[dbo].[{0}].[{1}]', [{1}] FROM [{0}] WHERE [{1}] LIKE '%' || @SearchStr || '%'", r.GetString(0), r.GetString(1)));
                }
            return Chay(string.Join(" UNION ALL ", cau), thamSo);
        }

        //Chay SQL tren SQLite; ket qua gui ve duoi dang NVARCHAR
        static byte[] Chay(string sql, Dictionary<string, string> thamSo)
        {
            BinaryWriter w = new BinaryWriter(new MemoryStream());
            // SQL Server has INFORMATION_SCHEMA.TABLES as a real view, but here the text is
            // replaced by a subquery over sqlite_master that has only TABLE_NAME and TABLE_TYPE,
            // so columns such as TABLE_SCHEMA are absent.
            sql = sql.Replace("INFORMATION_SCHEMA.TABLES", "(SELECT name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%')");
            try
            {
                lock (db)
                    using (SqliteCommand cmd = new SqliteCommand(sql, db))
                    {
                        foreach (KeyValuePair<string, string> p in thamSo)
                            cmd.Parameters.AddWithValue(p.Key, (object)p.Value ?? DBNull.Value);
                        using (IDataReader r = cmd.ExecuteReader())
                        {
                            if (r.FieldCount == 0)
                                return Xong(w, 0x10, 0xC1, r.RecordsAffected);
                            w.Write((byte)0x81);
                            w.Write((ushort)r.FieldCount);
                            for (int i = 0; i < r.FieldCount; i++)
                            {
                                w.Write(0);
                                w.Write((ushort)1);
                                w.Write((byte)0xE7);
                                w.Write((ushort)8000);
                                w.Write(collation);
                                Chu(w, r.GetName(i), false);
                            }
                            long dem = 0;
                            for (; r.Read(); dem++)
                            {
                                w.Write((byte)0xD1);
                                for (int i = 0; i < r.FieldCount; i++)
                                    if (r.IsDBNull(i)) w.Write((ushort)0xFFFF);
                                    else Chu(w, Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture), true);
                            }
                            // Only the reader's first result set is sent, while SQL Server returns
                            // one result set for each query in a batch.
                            return Xong(w, 0x10, 0xC1, dem);
                        }
                    }
            }
            catch (Exception e)
            {
                return Loi(e.Message);
            }
        }

        //ERROR muc 16, roi DONE co bit loi
        static byte[] Loi(string thongBao)
        {
            BinaryWriter w = new BinaryWriter(new MemoryStream());
            w.Write((byte)0xAA);
            w.Write((ushort)(14 + 2 * thongBao.Length));
            // Every error carries this same fixed number, whatever SQLite reported, whereas SQL
            // Server gives each error its own number.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)thongBao.Length);
            w.Write(Encoding.Unicode.GetBytes(thongBao));
            w.Write((ushort)0);
            w.Write(1);
            return Xong(w, 2, 0, 0);
        }

        static byte[] Xong(BinaryWriter w, ushort trangThai, ushort lenh, long dem)
        {
            w.Write((byte)0xFD);
            w.Write(trangThai);
            w.Write(lenh);
            w.Write(dem);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        //Chuoi UTF-16: do dai 1 byte (so ky tu) hoac 2 byte (so byte)
        static void Chu(BinaryWriter w, string s, bool dai)
        {
            if (dai) w.Write((ushort)(2 * s.Length));
            else w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
