/*
 * Reads a formula by recursive descent over a character cursor and computes the value while
 * parsing, without building a tree. Run resets the cursor and starts at the loosest level; the
 * levels then bind ever tighter: Or, And, Compare, Sum, Product, Factor. Each level loops over its
 * operators, so they associate to the left. Factor reads numbers and names and hands names to
 * Call, which looks in the general functions first and the payroll functions second. Syntax
 * checking runs the same path with evaluation off, so every call gives 0 and no Loer is needed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SM2.BIZ.Parser
{
    /// <summary>
    /// Formel-Auswertung der Lohnarten: Zahlen, + - * /, Vergleiche (= == != &lt;&gt; &lt; &gt; &lt;= &gt;=), &amp;&amp; || !,
    /// Klammern, NULL (0) und Funktionen: die allgemeinen (<see cref="Formulas"/>: ABS, MIN, MAX, IF, RUNDEN, ...) und die
    /// der Lohnerstellung (<see cref="PayrollFormulas"/>: SALAER, E_P/A_P/B_P, F_AHV, F_ALV, ...), die Werte der
    /// Berechnung (<see cref="Loer"/>) lesen. Eine leere Formel ergibt 0; ein unbekannter Name, eine falsche Zahl von
    /// Argumenten oder ein Syntaxfehler ist ein <see cref="FormulaError"/>. Wahr ist 1, falsch 0.
    /// </summary>
    public class Parser : IParser
    {
        /// <summary>
        /// Searched before the payroll table in Call, so a general function hides a payroll
        /// function of the same name.
        /// </summary>
        private readonly Formulas _formulas = new Formulas();
        private readonly PayrollFormulas _payrollFormulas = new PayrollFormulas();

        /// <summary>
        /// Cursor state of the formula being read. Run sets all four before each parse, so one
        /// instance reads one formula at a time.
        /// </summary>
        private string _text;
        private int _pos;
        private Loer _loer;
        private bool _evaluate;

        public double TryGetValue(string formula, Loer loer, out FormulaError error)
        {
            return Run(formula, loer, true, out error);
        }

        public bool CheckSyntax(string formula, out FormulaError error)
        {
            Run(formula, null, false, out error);
            return error == null;
        }

        private double Run(string formula, Loer loer, bool evaluate, out FormulaError error)
        {
            error = null;
            // Null, empty or blank formulas give 0 without an error and leave the cursor state
            // untouched.
            if (string.IsNullOrWhiteSpace(formula))
                return 0.0;
            _text = formula;
            _pos = 0;
            _loer = loer;
            _evaluate = evaluate;
            try
            {
                var value = Or();
                // Trailing whitespace is allowed. Anything else left over, as the '3' in "2 3", is
                // an error at that character.
                Skip();
                if (_pos < _text.Length)
                    throw new FormatException($"Unerwartetes Zeichen '{_text[_pos]}'");
                // NaN or infinity, for example from "1e308 * 10", is returned as 0 without an
                // error.
                return double.IsNaN(value) || double.IsInfinity(value) ? 0.0 : value;
            }
            catch (FormatException e)
            {
                // The position is where the cursor stood when the error was thrown, capped at the
                // formula length for errors at its end.
                error = new FormulaError { Message = e.Message, Position = Math.Min(_pos, _text.Length) };
                return 0.0;
            }
        }

        private double Or()
        {
            var value = And();
            while (Take("||"))
            {
                var right = And();
                // Any non-zero operand counts as true, so "0 || 2.5" gives 1. Both sides are
                // always evaluated.
                value = value != 0 || right != 0 ? 1 : 0;
            }
            return value;
        }

        private double And()
        {
            var value = Compare();
            while (Take("&&"))
            {
                var right = Compare();
                value = value != 0 && right != 0 ? 1 : 0;
            }
            return value;
        }

        private double Compare()
        {
            // Comparisons chain left to right on the 0/1 result. "1 < 2 < 3" is (1 < 2) = 1, then
            // 1 < 3, giving 1.
            var value = Sum();
            while (true)
            {
                // "==" is tried before "=" so the two-character form is consumed whole. Equality,
                // "<=" and ">=" allow a tolerance of 1e-9, so "0.1 + 0.2 = 0.3" gives 1; "<" and
                // ">" compare exactly.
                if (Take("==") || Take("=")) value = Bool(Math.Abs(value - Sum()) < 1e-9);
                else if (Take("!=") || Take("<>")) value = Bool(Math.Abs(value - Sum()) >= 1e-9);
                else if (Take("<=")) value = Bool(value <= Sum() + 1e-9);
                else if (Take(">=")) value = Bool(value >= Sum() - 1e-9);
                else if (Take("<")) value = Bool(value < Sum());
                else if (Take(">")) value = Bool(value > Sum());
                else return value;
            }
        }

        private static double Bool(bool b) => b ? 1 : 0;

        private double Sum()
        {
            var value = Product();
            while (true)
            {
                // The loop makes minus left-associative: "8 - 3 - 2" gives 3, not 7.
                if (Take("+")) value += Product();
                else if (Take("-")) value -= Product();
                else return value;
            }
        }

        private double Product()
        {
            var value = Factor();
            while (true)
            {
                if (Take("*")) value *= Factor();
                else if (Take("/"))
                {
                    var divisor = Factor();
                    // Division by zero yields 0, so "5 / (2 - 2)" gives 0.
                    value = divisor == 0 ? 0 : value / divisor;
                }
                else return value;
            }
        }

        private double Factor()
        {
            // Unary signs and "!" bind tighter than "*". "-2 * 3" is (-2) * 3; "!0" gives 1 and
            // "!7" gives 0.
            if (Take("-")) return -Factor();
            if (Take("+")) return Factor();
            if (Take("!")) return Factor() == 0 ? 1 : 0;
            if (Take("("))
            {
                var value = Or();
                if (!Take(")"))
                    throw new FormatException("')' fehlt");
                return value;
            }
            Skip();
            var start = _pos;
            // Digits and dots are collected greedily and parsed with the invariant culture, so the
            // separator is '.'. "1.2.3" fails to parse, and the error points back at its first
            // digit.
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                _pos++;
            if (_pos > start)
            {
                if (!double.TryParse(_text.Substring(start, _pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                {
                    _pos = start;
                    throw new FormatException($"Ungültige Zahl '{_text.Substring(start)}'");
                }
                return number;
            }
            // Digits were consumed above, so a name starts with a letter or '_' and may contain
            // digits after that.
            while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
                _pos++;
            if (_pos == start)
                throw new FormatException(_pos < _text.Length ? $"Unerwartetes Zeichen '{_text[_pos]}'" : "Formel endet unerwartet");
            // Upper-casing makes "salaer(1)" and "SALAER(1)" resolve alike.
            var name = _text.Substring(start, _pos - start).ToUpperInvariant();
            if (name == "NULL")
                return 0;
            var args = new List<double>();
            // A bare name such as "E" and "E()" both call with no arguments.
            if (Take("(") && !Take(")"))
            {
                do
                {
                    // An empty argument counts as 0, so "MAX(1,,2)" passes 1, 0, 2.
                    args.Add(Peek(",") || Peek(")") ? 0 : Or());
                } while (Take(","));
                if (!Take(")"))
                    throw new FormatException($"')' fehlt nach den Argumenten von {name}");
            }
            // The start of the name is passed on, so lookup and arity errors point at the name
            // rather than after the argument list.
            return Call(name, args.ToArray(), start);
        }

        private double Call(string name, double[] args, int position)
        {
            FormulaFunction function;
            if (!_formulas.Functions().TryGetValue(name, out function) && !_payrollFormulas.Functions().TryGetValue(name, out function))
            {
                _pos = position;
                throw new FormatException($"Unbekannter Name '{name}'");
            }
            // Arity is also checked in syntax mode. "SALAER()" fails because SALAER takes exactly
            // one argument.
            if (args.Length < function.MinArgs || args.Length > function.MaxArgs)
            {
                _pos = position;
                throw new FormatException($"{name}: {function.MinArgs}..{function.MaxArgs} Argumente erwartet, {args.Length} angegeben");
            }
            if (!_evaluate)
                return 0;
            return function.Evaluate(_loer, args);
        }

        /// <summary>
        /// Unlike Take, this does not move past the token. It is used to spot empty arguments.
        /// </summary>
        private bool Peek(string token)
        {
            Skip();
            return string.CompareOrdinal(_text, _pos, token, 0, token.Length) == 0;
        }

        private void Skip()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
                _pos++;
        }

        /// <summary>
        /// Skips whitespace first, so tokens may be spaced freely. On a match the cursor moves past
        /// the token.
        /// </summary>
        private bool Take(string token)
        {
            Skip();
            if (string.CompareOrdinal(_text, _pos, token, 0, token.Length) != 0)
                return false;
            // a single '<', '>', '|' or '&' is not the start of '<=', '<>', '>=', '||' or '&&'
            if (token.Length == 1 && _pos + 1 < _text.Length)
            {
                var next = _text[_pos + 1];
                if ((token == "<" || token == ">") && (next == '=' || (token == "<" && next == '>'))) return false;
                if ((token == "|" || token == "&") && next == token[0]) return false;
            }
            _pos += token.Length;
            return true;
        }
    }
}
