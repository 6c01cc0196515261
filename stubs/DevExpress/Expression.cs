// Stands in for DevExpress (DevExpress.Data's criteria language): the value of a grid column's
// UnboundExpression for one row. It reads the forms the program's columns use: [field] (a dotted
// path too), numbers, + - * / and parentheses, Iif(condition, a, b), Round(x, digits), "x Is Null".
// A null operand gives null, as the control's expressions do.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data
{
    internal class UnboundExpression
    {
        readonly string text; readonly object row; int i;
        UnboundExpression(string text, object row) { this.text = text; this.row = row; }

        public static object Evaluate(string text, object row) => new UnboundExpression(text, row).Sum();

        bool Take(char c) { while (i < text.Length && text[i] == ' ') i++; if (i < text.Length && text[i] == c) { i++; return true; } return false; }

        static object Apply(object a, object b, Func<decimal, decimal, decimal> op) =>
            a == null || b == null || a is DBNull || b is DBNull ? null : (object)op(Convert.ToDecimal(a), Convert.ToDecimal(b));

        object Sum()
        {
            var a = Product();
            while (true)
                if (Take('+')) a = Apply(a, Product(), (x, y) => x + y);
                else if (Take('-')) a = Apply(a, Product(), (x, y) => x - y);
                else return a;
        }

        object Product()
        {
            var a = Term();
            while (true)
                if (Take('*')) a = Apply(a, Term(), (x, y) => x * y);
                else if (Take('/')) a = Apply(a, Term(), (x, y) => x / y);
                else return a;
        }

        object Term()
        {
            object v;
            if (Take('(')) { v = Sum(); Take(')'); }
            else if (Take('[')) { int end = text.IndexOf(']', i); v = RepositoryItemLookUpEditBase.Member(row, text.Substring(i, end - i)); i = end + 1; }
            else if (char.IsDigit(text[i])) { int start = i; while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++; v = decimal.Parse(text.Substring(start, i - start), CultureInfo.InvariantCulture); }
            else
            {
                int start = i; while (char.IsLetter(text[i])) i++;
                string function = text.Substring(start, i - start);
                Take('(');
                var args = new List<object> { Sum() };
                while (Take(',')) args.Add(Sum());
                Take(')');
                // Any name other than Iif is computed as Round(x, digits), so Abs([a]) would round
                // [a] to a missing digit count; the DevExpress criteria language evaluates each
                // named function, such as Abs or Floor, as itself.
                v = function.Equals("Iif", StringComparison.OrdinalIgnoreCase) ? (Convert.ToBoolean(args[0]) ? args[1] : args[2])
                  : args[0] == null ? null : (object)Math.Round(Convert.ToDecimal(args[0]), Convert.ToInt32(args[1]), MidpointRounding.AwayFromZero);
            }
            while (i < text.Length && text[i] == ' ') i++;
            if (string.Compare(text, i, "Is Null", 0, 7, StringComparison.OrdinalIgnoreCase) == 0) { i += 7; v = v == null || v is DBNull; }
            return v;
        }
    }
}
