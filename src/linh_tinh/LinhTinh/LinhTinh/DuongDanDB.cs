using System;
using System.IO;

namespace LinhTinh
{
    public static class DuongDanDB
    {
        //Chuoi ket noi CSDL QLTDH, doc tu DuongDanDB.txt canh chuong trinh
        public static string Lay()
        {
            // Trim drops a trailing newline; a missing file throws FileNotFoundException.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuongDanDB.txt")).Trim();
        }
    }
}
