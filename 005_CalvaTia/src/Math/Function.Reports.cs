/*
 * Turns a formula string into a number through instance lists that the three steps share. Parse
 * writes m_infix, Infix2Postfix reads m_infix and writes m_postfix, and EvaluatePostfix reads
 * m_postfix and writes m_result. Parse and Infix2Postfix each clear only their own output list, so
 * all three must run in that order for every new formula; skipping a step leaves the previous
 * formula's symbols in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CalvaTia.Math
{
	/// <summary>
	/// Evaluates an arithmetic formula of numbers, + - * / and brackets: Parse splits it into symbols,
	/// Infix2Postfix orders them for evaluation and EvaluatePostfix leaves the value in Result.
	/// </summary>
	public partial class Function
	{
		private List<Symbol> m_infix = new List<Symbol>();
		private List<Symbol> m_postfix = new List<Symbol>();
		private double m_result;

		public double Result
		{
			get { return m_result; }
		}

		public void Parse(string Formula)
		{
			m_infix.Clear();
			// Numbers use the current culture's decimal separator. Only its first character is
			// matched, so with a comma separator "1.5" stops at '.', which then throws as an
			// unknown character.
			string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			int i = 0;
			while (i < Formula.Length)
			{
				char c = Formula[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				// A minus is a sign rather than subtraction at the start, after an operator or
				// after "(". For "2*-3" the symbols are 2, *, -3.
				bool unaryMinus = c == '-' && (m_infix.Count == 0 || IsOperatorOrOpen(m_infix[m_infix.Count - 1]));
				if (char.IsDigit(c) || dec.IndexOf(c) == 0 || unaryMinus)
				{
					int start = i++;
					while (i < Formula.Length && (char.IsDigit(Formula[i]) || dec.IndexOf(Formula[i]) == 0))
						i++;
					Symbol s = new Symbol();
					s.m_name = Formula.Substring(start, i - start);
					// double.Parse reads the sign as part of the number, so "-5" becomes one
					// symbol with the value -5.
					s.m_value = s.m_name == "-" ? -1 : double.Parse(s.m_name, CultureInfo.CurrentCulture);
					s.m_type = typeof(double);
					if (s.m_name == "-")
					{
						// a lone minus before a bracket: multiply by -1
						m_infix.Add(s);
						m_infix.Add(Op("*"));
					}
					else
						m_infix.Add(s);
					continue;
				}
				if ("+-*/()".IndexOf(c) == -1)
					throw new ArgumentException("Formula has an unknown character: " + c);
				m_infix.Add(Op(c.ToString()));
				i++;
			}
		}

		private static Symbol Op(string Name)
		{
			Symbol s = new Symbol();
			s.m_name = Name;
			s.m_type = typeof(string);
			return s;
		}

		private static bool IsOperatorOrOpen(Symbol s)
		{
			return s.m_type == typeof(string) && s.m_name != ")";
		}

		private static int Rank(string Op)
		{
			// Brackets rank 0, so the popping loop in Infix2Postfix stops at a "(" and never moves
			// it to the output there.
			return Op == "*" || Op == "/" ? 2 : (Op == "+" || Op == "-" ? 1 : 0);
		}

		public void Infix2Postfix()
		{
			m_postfix.Clear();
			Stack<Symbol> ops = new Stack<Symbol>();
			foreach (Symbol s in m_infix)
			{
				if (s.m_type == typeof(double))
					m_postfix.Add(s);
				else if (s.m_name == "(")
					ops.Push(s);
				else if (s.m_name == ")")
				{
					while (ops.Count > 0 && ops.Peek().m_name != "(")
						m_postfix.Add(ops.Pop());
					// A ")" with no matching "(" finds nothing to pop and is dropped.
					if (ops.Count > 0)
						ops.Pop();
				}
				else
				{
					// Equal ranks are popped too, which makes operators left-associative. "8-3-2"
					// becomes 8 3 - 2 -, which is 3 rather than 7.
					while (ops.Count > 0 && Rank(ops.Peek().m_name) >= Rank(s.m_name))
						m_postfix.Add(ops.Pop());
					ops.Push(s);
				}
			}
			// Leftover operators are added in stack order, and an unclosed "(" also lands here,
			// which is why EvaluatePostfix skips "(". "2+3*4" ends as 2 3 4 * +, which is 14.
			while (ops.Count > 0)
				m_postfix.Add(ops.Pop());
		}

		public void EvaluatePostfix()
		{
			Stack<double> values = new Stack<double>();
			foreach (Symbol s in m_postfix)
			{
				if (s.m_type == typeof(double)) { values.Push(s.m_value); continue; }
				if (s.m_name == "(") continue;
				// With a single value on the stack the left operand is 0, so "+5" gives 5. With no
				// value at all, Pop throws InvalidOperationException.
				double b = values.Pop(), a = values.Count > 0 ? values.Pop() : 0;
				switch (s.m_name)
				{
					case "+": values.Push(a + b); break;
					case "-": values.Push(a - b); break;
					case "*": values.Push(a * b); break;
					// Division by zero gives 0 rather than an infinity.
					default: values.Push(b == 0 ? 0 : a / b); break;
				}
			}
			// An empty formula leaves Result at 0.
			m_result = values.Count > 0 ? values.Pop() : 0;
		}
	}
}
