/*
 * Evaluates an arithmetic expression given as a string and returns the result as a string. Giai
 * first rewrites the text: it turns a parenthesis next to a value into multiplication, handles
 * unary minus, and puts spaces around every token. ChuyenDoi then converts the tokens to postfix
 * order in the shared static list P, using S as its operator stack. Tinh reduces P in place to a
 * single value. The four arithmetic helpers parse and format each intermediate value through
 * double.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LinhTinh
{
    public class Balan
    {

        /// <summary>
        /// Operator stack used only inside ChuyenDoi. It holds "(" markers and operators not yet
        /// emitted, and is empty again when ChuyenDoi returns.
        /// </summary>
        public static List<string> S;//Ngan xep chuyen doi
        /// <summary>
        /// Postfix token list that ChuyenDoi fills and Tinh then reduces in place, so the two must
        /// run in that order on the same contents.
        /// </summary>
        public static List<string> P;//Ngan xep ket qua
        public static string KetQua;
        public static string baiToan;
        //Giai
        public static string Giai(string BaiToan)
        {
            P = new List<string>();
            S = new List<string>();

            // Wrapping each parenthesis in '*' makes adjacency mean multiplication, e.g. "2(3)4"
            // becomes "2*(3)*4". The replacements that follow remove the stars this leaves where
            // they are not wanted, such as a leading one or one inside "((" and "))".
            BaiToan = BaiToan.Replace("(", "*(");
            BaiToan = BaiToan.Replace(")", ")*");
            BaiToan = BaiToan.TrimStart('*');
            BaiToan = BaiToan.Replace("(*", "(");
            BaiToan = BaiToan.Replace("*)", ")");
            BaiToan = BaiToan.Replace("***", "*");

            // Drops an inserted star that sits beside a written operator, e.g. "2+(3)" passes
            // through "2+*(3)*" to "2+(3)*", and "(2)-3" passes through "(2)*-3" back to "(2)-3".
            BaiToan = BaiToan.Replace("+*", "+");
            BaiToan = BaiToan.Replace("-*", "-");
            BaiToan = BaiToan.Replace("/*", "/");
            BaiToan = BaiToan.Replace("*+", "+");
            BaiToan = BaiToan.Replace(")*-", ")-");
            BaiToan = BaiToan.Replace("*/", "/");

            // Spaces out every operator and parenthesis so that splitting on ' ' in ChuyenDoi
            // yields one token each. A "**" formed by an explicit star next to an inserted one
            // collapses to a single '*' first.
            BaiToan = BaiToan.Replace("+", " + ");
            BaiToan = BaiToan.Replace("-", " - ");
            BaiToan = BaiToan.Replace("**", "*");
            BaiToan = BaiToan.Replace("*", " * ");
            BaiToan = BaiToan.Replace("/", " / ");
            BaiToan = BaiToan.Replace("(", " ( ");
            BaiToan = BaiToan.Replace(")", " ) ");
            BaiToan = BaiToan.Replace("  ", " ");

            BaiToan = BaiToan.Replace("*  +", "+");
            BaiToan = BaiToan.Replace("*  -", "-");
            BaiToan = BaiToan.Replace("*  /", "/");
            BaiToan = BaiToan.Replace("*  *", "*");
            // A minus at the start, or right after an operator or "(", that comes before a digit
            // is glued to it as a signed number. For example, "2 * - 3" becomes "2 * -3", which
            // PhanLoai classifies as an operand.
            BaiToan = Regex.Replace(BaiToan, @"(^|[-+*/(]) *- +(\d)", "$1 -$2");
            // A minus at the start or after "(" that comes before a parenthesis becomes a
            // subtraction from zero, e.g. "-(2+3)" ends as "0 - ( 2 + 3 )".
            BaiToan = Regex.Replace(BaiToan, @"(^|\() *- +\(", "$1 0 - (");

            // An expression ending in ")" carries a trailing " * " from the first replacement, and
            // it is cut here. Inputs shorter than two characters make the index throw; that is
            // ignored and they go on unchanged.
            try
            {
                if (BaiToan[BaiToan.Length - 2] == '*')
                    BaiToan = BaiToan.Remove(BaiToan.Length - 3);
            }
            catch
            {
            }


            P.Clear();
            S.Clear();

            ChuyenDoi(BaiToan);
            return Tinh();
        }

        //Chuyen doi sa hau to - trung to
        public static void ChuyenDoi(string BaiToan)
        {
            // Converts infix tokens to postfix with two precedence levels. '*' and '/' bind
            // tighter than '+' and '-', and equal levels associate left, e.g. "1 - 2 + 3" yields
            // "1 2 - 3 +".
            string[] lPhanTu = BaiToan.Split(' ');

            for (int i = 0; i < lPhanTu.Count(); i++)
            {
                // Empty strings come from runs of spaces and from leading or trailing spaces, so
                // they are skipped.
                if (lPhanTu[i] != "")
                {
                    if (PhanLoai(lPhanTu[i]) == 5)
                    {
                        S.Add("(");
                    }

                    if (PhanLoai(lPhanTu[i]) == 4)
                    {
                        // Pops operators to the output down to the nearest "(", which is then
                        // discarded. A ")" with no matching "(" simply empties the stack.
                        int j = S.Count - 1;
                        for (; j >= 0; j--)
                        {
                            if (S[j] == "(")
                            {
                                S.RemoveAt(j);
                                break;
                            }
                            else
                            {
                                P.Add(S[j]);
                                S.RemoveAt(j);
                            }
                        }
                    }

                    if (PhanLoai(lPhanTu[i]) == 3 || PhanLoai(lPhanTu[i]) == 2)
                    {
                        // A '*' or '/' flushes only the same-level operators above the nearest "("
                        // or '+'/'-'. Those looser operators stay stacked until later.
                        while (S.Count > 0 && (PhanLoai(S[S.Count - 1]) == 3 || PhanLoai(S[S.Count - 1]) == 2))
                        {
                            P.Add(S[S.Count - 1]);
                            S.RemoveAt(S.Count - 1);
                        }
                        S.Add(lPhanTu[i]);
                    }

                    if (PhanLoai(lPhanTu[i]) == 1 || PhanLoai(lPhanTu[i]) == 0)
                    {
                        // A '+' or '-' flushes every operator down to the nearest "(", which is
                        // kept, because nothing binds more loosely.
                        if (S.Count > 0 && S[S.Count - 1] != "(")
                        {
                            do
                            {
                                P.Add(S[S.Count - 1]);
                                S.RemoveAt(S.Count - 1);

                                if (S.Count < 1)
                                    break;
                            }
                            while (S[S.Count - 1] != "(");
                            S.Add(lPhanTu[i]);
                        }
                        else
                            S.Add(lPhanTu[i]);
                    }

                    if (PhanLoai(lPhanTu[i]) == -1)
                    {
                        P.Add(lPhanTu[i]);
                    }
                }
            }

            // Operators still stacked at the end go out last, most recently pushed first.
            while (S.Count > 0)
            {
                P.Add(S[S.Count - 1]);
                S.RemoveAt(S.Count - 1);
            }
        }

        //Tinh
        public static string Tinh()
        {
            // Repeatedly applies the leftmost operator to the two tokens before it and replaces
            // all three with the result, e.g. [3, 4, 2, *, +] becomes [3, 8, +] and then [11].
            // Each operator needs two values before it in P.
            while (P.Count > 1)
            {
                // With several tokens but no operator the list could never shrink, so this throws
                // instead of looping forever.
                if (!P.Exists(x => PhanLoai(x) >= 0 && PhanLoai(x) <= 3))
                    throw new FormatException("Bieu thuc thieu toan tu");
                for (int i = 0; i < P.Count; i++)
                {
                    if (P[i] == "+" || P[i] == "-" || P[i] == "*" || P[i] == "/")
                    {
                        string temp = "";
                        if (P[i] == "+")
                        {
                            temp = Cong(P[i - 2], P[i - 1]);
                        }
                        if (P[i] == "-")
                        {
                            temp = Tru(P[i - 2], P[i - 1]);
                        }
                        if (P[i] == "*")
                        {
                            temp = Nhan(P[i - 2], P[i - 1]);
                        }
                        if (P[i] == "/")
                        {
                            temp = Chia(P[i - 2], P[i - 1]);
                        }
                        P[i - 2] = temp;
                        // Removing the operator before its right operand keeps index i-1 pointing
                        // at the right token for the second removal.
                        P.RemoveAt(i);
                        P.RemoveAt(i - 1);
                        break;
                    }
                }
            }
            // An empty P, from an input with no tokens, makes this index throw.
            return P[0];
        }

        //Cong
        public static string Cong(string so1, string so2)
        {
            // Operands and results pass through Convert with the current culture, so the string
            // one step returns parses back in the next step.
            double temp1 = Convert.ToDouble(so1);
            double temp2 = Convert.ToDouble(so2);
            double temp3 = temp1 + temp2;
            return Convert.ToString(temp3);
        }

        //Tru
        public static string Tru(string so1, string so2)
        {
            double temp1 = Convert.ToDouble(so1);
            double temp2 = Convert.ToDouble(so2);
            double temp3 = temp1 - temp2;
            return Convert.ToString(temp3);
        }

        //Nhan
        public static string Nhan(string so1, string so2)
        {
            double temp1 = Convert.ToDouble(so1);
            double temp2 = Convert.ToDouble(so2);
            double temp3 = temp1 * temp2;
            return Convert.ToString(temp3);
        }

        //Chia
        public static string Chia(string so1, string so2)
        {
            double temp1 = Convert.ToDouble(so1);
            double temp2 = Convert.ToDouble(so2);
            // Division by zero follows double rules and yields infinity or NaN rather than
            // throwing.
            double temp3 = temp1 / temp2;
            return Convert.ToString(temp3);
        }

        //Phan loai
        public static int PhanLoai(string str)
        {
            // Codes are 5 "(", 4 ")", 3 '*', 2 '/', 1 '+', 0 '-', and -1 for anything else, which
            // ChuyenDoi treats as an operand. ChuyenDoi gives 3 and 2 equal precedence, and 1 and
            // 0 equal precedence.
            if (str == "(") return 5;
            else
                if (str == ")") return 4;
                else
                    if (str == "*") return 3;
                    else
                        if (str == "/") return 2;
                        else
                            if (str == "+") return 1;
                            else
                                if (str == "-") return 0;
                                else
                                    return -1;
        }
    }
}
