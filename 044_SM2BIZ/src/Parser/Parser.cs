using System;
using System.Globalization;

namespace SM2.BIZ.Parser
{
    /// <summary>
    /// Formel-Auswertung: Zahlen, + - * /, Vorzeichen und Klammern. Eine leere Formel ergibt 0; Namen, die der
    /// Parser nicht kennt, sind ein Fehler.
    /// </summary>
    public class Parser : IParser
    {
        private string _text;
        private int _pos;

        public double TryGetValue(string formula, Loer loer, out FormulaError error)
        {
            error = null;
            if (string.IsNullOrWhiteSpace(formula))
                return 0.0;
            try
            {
                return Evaluate(formula);
            }
            catch (FormatException e)
            {
                error = new FormulaError { Message = e.Message, Position = _pos };
                return 0.0;
            }
        }

        public bool CheckSyntax(string formula, out FormulaError error)
        {
            TryGetValue(formula, null, out error);
            return error == null;
        }

        private double Evaluate(string formula)
        {
            _text = formula;
            _pos = 0;
            var value = Sum();
            Skip();
            if (_pos < _text.Length)
                throw new FormatException($"Unerwartetes Zeichen '{_text[_pos]}'");
            return value;
        }

        private double Sum()
        {
            var value = Product();
            while (true)
            {
                Skip();
                if (Take('+')) value += Product();
                else if (Take('-')) value -= Product();
                else return value;
            }
        }

        private double Product()
        {
            var value = Factor();
            while (true)
            {
                Skip();
                if (Take('*')) value *= Factor();
                else if (Take('/'))
                {
                    var divisor = Factor();
                    if (divisor == 0)
                        throw new FormatException("Division durch 0");
                    value /= divisor;
                }
                else return value;
            }
        }

        private double Factor()
        {
            Skip();
            if (Take('-')) return -Factor();
            if (Take('+')) return Factor();
            if (Take('('))
            {
                var value = Sum();
                Skip();
                if (!Take(')'))
                    throw new FormatException("')' fehlt");
                return value;
            }
            var start = _pos;
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                _pos++;
            if (_pos > start)
                return double.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
            while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
                _pos++;
            if (_pos > start)
                throw new FormatException($"Unbekannter Name '{_text.Substring(start, _pos - start)}'");
            throw new FormatException(_pos < _text.Length ? $"Unerwartetes Zeichen '{_text[_pos]}'" : "Formel endet unerwartet");
        }

        private void Skip()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
                _pos++;
        }

        private bool Take(char c)
        {
            if (_pos < _text.Length && _text[_pos] == c)
            {
                _pos++;
                return true;
            }
            return false;
        }
    }
}
