/*
 * Vietnamese captions for the search dialog, held in public static fields that are not readonly,
 * so any code can replace them at run time.
 */
namespace NgonNgu
{
    //Chu hien thi cua hop thoai tim kiem
    public static class TimKiem
    {
        public static string chonBang = "Chọn bảng tìm kiếm";
        public static string chonHet = "Chọn hết";
        public static string noiDung = "Nội Dung";
        public static string tuKhoaTimKiem = "Từ khóa tìm kiếm:";
        public static string butTimKiem = "Tìm kiếm";
        public static string ketQua = "Kết quả";
        public static string chiTiet = "Chi tiết";
        public static string diaChi = "Địa chỉ";
    }
}
