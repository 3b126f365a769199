/*
 * Checks that Balan.Giai turns an expression string into its result as text, covering precedence,
 * parentheses, implied multiplication, unary minus and a missing operator.
 */
using System;
using System.Threading.Tasks;
using Xunit;

namespace LinhTinh.Tests
{
    public class BalanTests
    {
        [Fact]
        public void GiaiTheoThuTuUuTien()
        {
            Assert.Equal("7", Balan.Giai("1+2*3"));
            Assert.Equal("-1", Balan.Giai("1-2*3+4"));
            // Equal precedence runs left to right: 8/2*2 is (8/2)*2 = 8, and 8/2/2 is (8/2)/2 = 2.
            Assert.Equal("8", Balan.Giai("8/2*2"));
            Assert.Equal("2", Balan.Giai("8/2/2"));
        }

        [Fact]
        public void GiaiNgoacVaNhanNgam()
        {
            Assert.Equal("13", Balan.Giai("2(3+4)-1"));
            Assert.Equal("21", Balan.Giai("(1+2)*(3+4)"));
            Assert.Equal("18", Balan.Giai("2*((1+2)*3)"));
        }

        [Fact]
        public void GiaiSoAm()
        {
            Assert.Equal("-6", Balan.Giai("2*-3"));
            Assert.Equal("-3", Balan.Giai("6/-2"));
            Assert.Equal("2", Balan.Giai("-3+5"));
            Assert.Equal("-2", Balan.Giai("2*(-3+2)"));
            Assert.Equal("-1", Balan.Giai("-(2+3)+4"));
        }

        [Fact]
        public void ThieuToanTuBaoLoi()
        {
            // Runs on a task so that a parser looping on "2 3" fails the 5-second Wait instead of
            // hanging the test run.
            Task<Exception> giai = Task.Run(() => Record.Exception(() => Balan.Giai("2 3")));
            Assert.True(giai.Wait(5000));
            Assert.IsType<FormatException>(giai.Result);
        }
    }
}
