/*
 * Evaluation runs in two passes. Evaluate splits the whole string into tokens with one regex. A
 * recursive-descent Parser then walks those tokens with conditional binding loosest, then
 * equality, then unary, and resolves Obj.Prop by reflection through Value. Values stay untyped
 * objects, and Truthy and Same give them loose truth and equality, comparing non-bool values by
 * their invariant string forms. Unreadable text, a missing ':' or ')', or tokens left over after
 * parsing all raise FormatException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BRARENEX.Web.Common
{
    // The grid's JavaScript-like row expressions (ButtonModel.ShowIf, GridModel.DisableRow, an evaluated DisplayText)
    // on one row object: Obj.Prop, true/false, string literals, !, ==, != and cond ? a : b.
    public static class GridExpression
    {
        /// <summary>
        /// Group 1 holds the token without its leading spaces. "===" and "!==" are tokens too, and
        /// Equality treats them exactly like "==" and "!=".
        /// </summary>
        private static readonly Regex Token = new Regex("\\s*(Obj\\.\\w+|true|false|\"(?:[^\"\\\\]|\\\\.)*\"|'(?:[^'\\\\]|\\\\.)*'|===?|!==?|!|\\?|:|\\(|\\))");

        public static object Value(object row, string name)
        {
            // This returns null when the row is null or has no such property, so an unknown Obj.X
            // is falsy and equals only null.
            var property = row?.GetType().GetProperty(name);
            return property?.GetValue(row);
        }

        public static bool IsTrue(string expression, object row)
        {
            return Truthy(Evaluate(expression, row));
        }

        public static object Evaluate(string expression, object row)
        {
            var tokens = new List<string>();
            var at = 0;
            while (at < expression.Length)
            {
                var match = Token.Match(expression, at);
                // Match(expression, at) may find a later token. The Index check rejects any
                // characters that would be skipped, and only trailing whitespace ends the loop
                // quietly.
                if (!match.Success || match.Index != at)
                {
                    if (expression.Substring(at).Trim().Length == 0)
                        break;
                    throw new FormatException("Cannot read grid expression: " + expression);
                }
                tokens.Add(match.Groups[1].Value);
                at += match.Length;
            }
            var parser = new Parser(tokens, row);
            var value = parser.Conditional();
            // Leftover tokens fail here. For example, "true false" parses only "true", so the
            // position is 1 of 2 and the expression is rejected.
            if (parser.Position != tokens.Count)
                throw new FormatException("Cannot read grid expression: " + expression);
            return value;
        }

        /// <summary>
        /// Bools stand as they are and strings are true when non-empty. Null is false, and other
        /// values are false only when they print as "0", so 0 is false and 2.5 is true.
        /// </summary>
        private static bool Truthy(object value)
        {
            if (value is bool b)
                return b;
            if (value is string s)
                return s.Length > 0;
            return value != null && Convert.ToString(value, CultureInfo.InvariantCulture) != "0";
        }

        /// <summary>
        /// Null equals only null. If either side is a bool, truthiness is compared, so true ==
        /// "yes" holds. Otherwise the string forms are compared, so 5 == "5" holds.
        /// </summary>
        private static bool Same(object left, object right)
        {
            if (left == null || right == null)
                return left == right;
            if (left is bool || right is bool)
                return Truthy(left) == Truthy(right);
            return Convert.ToString(left, CultureInfo.InvariantCulture) == Convert.ToString(right, CultureInfo.InvariantCulture);
        }

        private class Parser
        {
            private readonly List<string> tokens;
            private readonly object row;

            public Parser(List<string> tokens, object row)
            {
                this.tokens = tokens;
                this.row = row;
            }

            public int Position { get; private set; }

            private string Peek => Position < tokens.Count ? tokens[Position] : null;

            /// <summary>
            /// Throwing here makes a cut-off expression such as "Obj.A ?" fail with a clear
            /// message.
            /// </summary>
            private string Next()
            {
                if (Position >= tokens.Count)
                    throw new FormatException("Grid expression ends too early");
                return tokens[Position++];
            }

            /// <summary>
            /// The branches recurse into Conditional, so "a ? b : c ? d : e" reads as "a ? b : (c ?
            /// d : e)". Both branches are evaluated before one is picked.
            /// </summary>
            public object Conditional()
            {
                var condition = Equality();
                if (Peek != "?")
                    return condition;
                Next();
                var whenTrue = Conditional();
                if (Next() != ":")
                    throw new FormatException("Grid expression lacks ':'");
                var whenFalse = Conditional();
                return Truthy(condition) ? whenTrue : whenFalse;
            }

            private object Equality()
            {
                var left = Unary();
                // Chains are evaluated left to right, so "Obj.A == 1 == true" compares (A == 1)
                // with true.
                while (Peek != null && (Peek.StartsWith("==") || Peek.StartsWith("!=")))
                {
                    var negate = Next().StartsWith("!");
                    left = Same(left, Unary()) != negate;
                }
                return left;
            }

            /// <summary>
            /// "!" binds tighter than "==", so "!Obj.A == false" means (!A) == false.
            /// </summary>
            private object Unary()
            {
                if (Peek == "!")
                {
                    Next();
                    return !Truthy(Unary());
                }
                var token = Next();
                if (token == "(")
                {
                    var inner = Conditional();
                    if (Next() != ")")
                        throw new FormatException("Grid expression lacks ')'");
                    return inner;
                }
                if (token == "true" || token == "false")
                    return token == "true";
                if (token.StartsWith("Obj."))
                    return Value(row, token.Substring(4));
                // The surrounding quotes are stripped and backslash escapes are resolved by
                // Regex.Unescape.
                if (token.Length >= 2 && (token[0] == '"' || token[0] == '\''))
                    return Regex.Unescape(token.Substring(1, token.Length - 2));
                throw new FormatException("Unexpected '" + token + "' in grid expression");
            }
        }
    }
}
