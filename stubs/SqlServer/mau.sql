-- Sample data for the SQL Server stand-in: a few tables of the kind QLTDH holds.
CREATE TABLE TruongDH (MaTruong NVARCHAR(10) PRIMARY KEY, TenTruong NVARCHAR(100), DiaChi NVARCHAR(100));
CREATE TABLE ThiSinh (SoBaoDanh NVARCHAR(10) PRIMARY KEY, HoTen NVARCHAR(50), QueQuan NVARCHAR(50), MaTruong NVARCHAR(10), TongDiem FLOAT);
INSERT INTO TruongDH VALUES ('BKA', 'Đại học Bách khoa Hà Nội', 'Số 1 Đại Cồ Việt, Hà Nội');
INSERT INTO TruongDH VALUES ('DHH', 'Đại học Huế', '3 Lê Lợi, Huế');
INSERT INTO ThiSinh VALUES ('BKA0001', 'Nguyễn Văn An', 'Nam Định', 'BKA', 27.5);
INSERT INTO ThiSinh VALUES ('DHH0002', 'Trần Thị Bình', 'Huế', 'DHH', 24);
INSERT INTO ThiSinh VALUES ('DHH0003', 'Lê Minh Châu', 'Quảng Trị', 'DHH', 22.25);
