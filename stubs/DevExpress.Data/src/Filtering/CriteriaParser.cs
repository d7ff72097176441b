// Stand-in for DevExpress.Data.Filtering criteria language parser, written from the criteria strings the project writes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering.Helpers
{
	/// <summary>
	/// Recursive-descent parser of the criteria language: Or/||, And/&amp;&amp;, Not/!, = == &lt;&gt; != &lt; &gt; &lt;= &gt;=,
	/// Like, Is [Not] Null, [Not] In (...), Between(a, b), + - * / %, property names (dotted or [bracketed]),
	/// ? parameters, numbers, 'strings', #dates#, True/False/Null and Function(args).
	/// </summary>
	public class CriteriaParser
	{
		private enum T { End, Ident, Number, String, Date, Param, Op, LParen, RParen, Comma }

		private struct Token
		{
			public T Kind; public string Text; public object Value;
			public override string ToString() => Kind + ":" + Text;
		}

		private readonly List<Token> _tokens;
		private readonly object[] _parameters;
		private int _pos;
		private int _paramIndex;

		private CriteriaParser(string text, object[] parameters)
		{
			_tokens = Tokenize(text);
			_parameters = parameters ?? new object[0];
		}

		/// <summary>
		/// The grammar here has no aggregate syntax, unlike DevExpress, which parses it into an
		/// AggregateOperand. For example, [Orders][Amount &gt; 5].Count() tokenizes as the name
		/// Orders, then the name "Amount &gt; 5.Count", then two parentheses. ParseOr returns the
		/// property Orders with tokens still left over, so the check below throws a
		/// CriteriaParserException.
		/// </summary>
		public static CriteriaOperator Parse(string criteria, params object[] parameters)
		{
			if (string.IsNullOrWhiteSpace(criteria)) return null;
			var parser = new CriteriaParser(criteria, parameters);
			var result = parser.ParseOr();
			if (parser.Peek.Kind != T.End)
				throw new CriteriaParserException($"Unexpected '{parser.Peek.Text}' in criteria: {criteria}");
			return result;
		}

		private Token Peek => _tokens[_pos];
		private Token Next() => _tokens[_pos++];

		private bool IsWord(string word, int offset = 0)
		{
			var t = _tokens[Math.Min(_pos + offset, _tokens.Count - 1)];
			return t.Kind == T.Ident && string.Equals(t.Text, word, StringComparison.OrdinalIgnoreCase);
		}

		private bool IsOp(params string[] ops) => Peek.Kind == T.Op && ops.Contains(Peek.Text);

		private void Expect(T kind, string what)
		{
			if (Peek.Kind != kind) throw new CriteriaParserException($"Expected {what} but found '{Peek.Text}'");
			_pos++;
		}

		private CriteriaOperator ParseOr()
		{
			var left = ParseAnd();
			var list = new List<CriteriaOperator> { left };
			while (IsWord("or") || IsOp("||")) { _pos++; list.Add(ParseAnd()); }
			return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, list);
		}

		private CriteriaOperator ParseAnd()
		{
			var left = ParseNot();
			var list = new List<CriteriaOperator> { left };
			while (IsWord("and") || IsOp("&&")) { _pos++; list.Add(ParseNot()); }
			return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, list);
		}

		private CriteriaOperator ParseNot()
		{
			if (IsWord("not") || IsOp("!")) { _pos++; return new UnaryOperator(UnaryOperatorType.Not, ParseNot()); }
			return ParseComparison();
		}

		private CriteriaOperator ParseComparison()
		{
			var left = ParseAdditive();
			if (Peek.Kind == T.Op)
			{
				BinaryOperatorType? type = null;
				switch (Peek.Text)
				{
					case "=": case "==": type = BinaryOperatorType.Equal; break;
					case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
					case "<": type = BinaryOperatorType.Less; break;
					case ">": type = BinaryOperatorType.Greater; break;
					case "<=": type = BinaryOperatorType.LessOrEqual; break;
					case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
				}
				if (type != null) { _pos++; return new BinaryOperator(left, ParseAdditive(), type.Value); }
			}
			if (IsWord("is"))
			{
				_pos++;
				bool not = false;
				if (IsWord("not")) { _pos++; not = true; }
				if (!IsWord("null")) throw new CriteriaParserException("Expected Null after Is");
				_pos++;
				CriteriaOperator isNull = new NullOperator(left);
				return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
			}
			bool negate = false;
			if (IsWord("not") && (IsWord("in", 1) || IsWord("like", 1) || IsWord("between", 1))) { _pos++; negate = true; }
			CriteriaOperator result = null;
			if (IsWord("like"))
			{
				_pos++;
				result = new FunctionOperator("Like", left, ParseAdditive());
			}
			else if (IsWord("in"))
			{
				_pos++;
				Expect(T.LParen, "(");
				var items = new List<CriteriaOperator>();
				if (Peek.Kind != T.RParen)
				{
					do { items.Add(ParseOr()); } while (Peek.Kind == T.Comma && Next().Kind == T.Comma);
				}
				Expect(T.RParen, ")");
				result = new InOperator(left, items);
			}
			else if (IsWord("between"))
			{
				_pos++;
				Expect(T.LParen, "(");
				var begin = ParseOr();
				Expect(T.Comma, ",");
				var end = ParseOr();
				Expect(T.RParen, ")");
				result = new BetweenOperator(left, begin, end);
			}
			if (result == null) return left;
			return negate ? new UnaryOperator(UnaryOperatorType.Not, result) : result;
		}

		private CriteriaOperator ParseAdditive()
		{
			var left = ParseMultiplicative();
			while (IsOp("+", "-", "&", "|", "^"))
			{
				var op = Next().Text;
				var type = op == "+" ? BinaryOperatorType.Plus : op == "-" ? BinaryOperatorType.Minus
					: op == "&" ? BinaryOperatorType.BitwiseAnd : op == "|" ? BinaryOperatorType.BitwiseOr : BinaryOperatorType.BitwiseXor;
				left = new BinaryOperator(left, ParseMultiplicative(), type);
			}
			return left;
		}

		private CriteriaOperator ParseMultiplicative()
		{
			var left = ParseUnary();
			while (IsOp("*", "/", "%"))
			{
				var op = Next().Text;
				var type = op == "*" ? BinaryOperatorType.Multiply : op == "/" ? BinaryOperatorType.Divide : BinaryOperatorType.Modulo;
				left = new BinaryOperator(left, ParseUnary(), type);
			}
			return left;
		}

		private CriteriaOperator ParseUnary()
		{
			if (IsOp("-"))
			{
				_pos++;
				var operand = ParseUnary();
				if (operand is OperandValue v && v.Value != null && IsNumber(v.Value))
					return new OperandValue(Negate(v.Value));
				return new UnaryOperator(UnaryOperatorType.Minus, operand);
			}
			if (IsOp("+")) { _pos++; return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary()); }
			if (IsOp("~")) { _pos++; return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary()); }
			return ParsePrimary();
		}

		private CriteriaOperator ParsePrimary()
		{
			var t = Next();
			switch (t.Kind)
			{
				case T.Number: case T.String: case T.Date:
					return new OperandValue(t.Value);
				case T.Param:
					if (_paramIndex >= _parameters.Length) throw new CriteriaParserException("Too few parameters for the criteria");
					var p = _parameters[_paramIndex++];
					return p as CriteriaOperator ?? new OperandValue(p);
				case T.LParen:
					var inner = ParseOr();
					Expect(T.RParen, ")");
					return inner;
				case T.Ident:
					var word = t.Text;
					if (t.Value == null)
					{
						if (word.Equals("true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
						if (word.Equals("false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
						if (word.Equals("null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
						if (Peek.Kind == T.LParen) return ParseFunction(word);
					}
					return new OperandProperty(word);
			}
			throw new CriteriaParserException($"Unexpected '{t.Text}' in criteria");
		}

		private CriteriaOperator ParseFunction(string name)
		{
			Expect(T.LParen, "(");
			var args = new List<CriteriaOperator>();
			if (Peek.Kind != T.RParen)
			{
				args.Add(ParseOr());
				while (Peek.Kind == T.Comma) { _pos++; args.Add(ParseOr()); }
			}
			Expect(T.RParen, ")");
			if (Enum.TryParse(name, true, out FunctionOperatorType type) && type != FunctionOperatorType.Custom && type != FunctionOperatorType.None)
				return new FunctionOperator(type, args);
			return new FunctionOperator(name, args.ToArray());
		}

		private static bool IsNumber(object v) => v is int || v is long || v is decimal || v is double || v is float || v is short;

		private static object Negate(object v)
		{
			switch (v)
			{
				case int i: return -i;
				case long l: return -l;
				case decimal d: return -d;
				case double d: return -d;
				case float f: return -f;
				case short s: return -s;
			}
			return v;
		}

		private static List<Token> Tokenize(string s)
		{
			var list = new List<Token>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '\'')
				{
					var sb = new StringBuilder();
					i++;
					while (true)
					{
						if (i >= s.Length) throw new CriteriaParserException("Unterminated string in criteria: " + s);
						if (s[i] == '\'')
						{
							if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
							i++; break;
						}
						sb.Append(s[i++]);
					}
					list.Add(new Token { Kind = T.String, Text = sb.ToString(), Value = sb.ToString() });
					continue;
				}
				if (c == '#')
				{
					int end = s.IndexOf('#', i + 1);
					if (end < 0) throw new CriteriaParserException("Unterminated date in criteria: " + s);
					var text = s.Substring(i + 1, end - i - 1);
					list.Add(new Token { Kind = T.Date, Text = text, Value = DateTime.Parse(text, CultureInfo.InvariantCulture) });
					i = end + 1;
					continue;
				}
				if (c == '[')
				{
					int end = s.IndexOf(']', i + 1);
					if (end < 0) throw new CriteriaParserException("Unterminated [name] in criteria: " + s);
					var name = s.Substring(i + 1, end - i - 1);
					i = end + 1;
					// [A].[B] or [A].B joins into one path
					while (i < s.Length && s[i] == '.')
					{
						int j = i + 1;
						if (j < s.Length && s[j] == '[') { int e = s.IndexOf(']', j + 1); name += "." + s.Substring(j + 1, e - j - 1); i = e + 1; }
						else { int e = j; while (e < s.Length && (char.IsLetterOrDigit(s[e]) || s[e] == '_')) e++; name += "." + s.Substring(j, e - j); i = e; }
					}
					list.Add(new Token { Kind = T.Ident, Text = name, Value = name });
					continue;
				}
				if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					int start = i;
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
					{
						i += 2;
						while (i < s.Length && char.IsDigit(s[i])) i++;
					}
					var num = s.Substring(start, i - start);
					object value;
					char suffix = i < s.Length ? char.ToLowerInvariant(s[i]) : '\0';
					if (suffix == 'm') { value = decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture); i++; }
					else if (suffix == 'f') { value = float.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture); i++; }
					else if (suffix == 'l') { value = long.Parse(num, CultureInfo.InvariantCulture); i++; }
					else if (num.Contains('.') || num.Contains('e') || num.Contains('E')) value = double.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture);
					else if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out int iv)) value = iv;
					else value = long.Parse(num, CultureInfo.InvariantCulture);
					list.Add(new Token { Kind = T.Number, Text = num, Value = value });
					continue;
				}
				if (char.IsLetter(c) || c == '_' || c == '^' && i + 1 < s.Length && s[i + 1] == '.')
				{
					int start = i;
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.' || s[i] == '^')) i++;
					list.Add(new Token { Kind = T.Ident, Text = s.Substring(start, i - start) });
					continue;
				}
				if (c == '?') { list.Add(new Token { Kind = T.Param, Text = "?" }); i++; continue; }
				if (c == '(') { list.Add(new Token { Kind = T.LParen, Text = "(" }); i++; continue; }
				if (c == ')') { list.Add(new Token { Kind = T.RParen, Text = ")" }); i++; continue; }
				if (c == ',') { list.Add(new Token { Kind = T.Comma, Text = "," }); i++; continue; }
				string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
				if (two == "==" || two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "&&" || two == "||")
				{
					list.Add(new Token { Kind = T.Op, Text = two }); i += 2; continue;
				}
				if ("=<>!+-*/%&|^~".IndexOf(c) >= 0) { list.Add(new Token { Kind = T.Op, Text = c.ToString() }); i++; continue; }
				throw new CriteriaParserException($"Unexpected character '{c}' in criteria: {s}");
			}
			list.Add(new Token { Kind = T.End, Text = "<end>" });
			return list;
		}
	}
}
