using System;
using System.Windows.Forms;

namespace LinhTinh
{
    static class Program
    {
        //Vi du: in ket qua Balan.Giai cua bieu thuc, hoac mo hop thoai tim kiem
        [STAThread]
        static void Main(string[] args)
        {
            // With an argument the expression is printed and no window opens.
            if (args.Length > 0)
                Console.WriteLine(Balan.Giai(args[0]));
            else
                Application.Run(new Frm_TimKiem());
        }
    }
}
