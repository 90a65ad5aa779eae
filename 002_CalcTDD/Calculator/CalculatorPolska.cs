using System;
using System.Globalization;

namespace Calculator;

/// <summary>
/// Evaluates prefix (Polish) expressions: each operator comes before its two operands, the left one
/// first, and an operand may itself be an expression, so "- 7 * 2 3" is 7 - 2*3 = 1.
/// </summary>
public class CalculatorPolska
{
  public double Calculate(string input)
  {
    var tokens = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var position = 0;
    var result = Evaluate(tokens, ref position);
    if (position < tokens.Length)
      throw new FormatException($"Unexpected '{tokens[position]}' after a complete expression.");
    return result;
  }

  private static double Evaluate(string[] tokens, ref int position)
  {
    if (position >= tokens.Length)
      throw new FormatException("An operator is missing an operand.");
    var token = tokens[position++];
    switch (token)
    {
      case "+": return Evaluate(tokens, ref position) + Evaluate(tokens, ref position);
      case "-": return Evaluate(tokens, ref position) - Evaluate(tokens, ref position);
      case "*": return Evaluate(tokens, ref position) * Evaluate(tokens, ref position);
      case "/": return Evaluate(tokens, ref position) / Evaluate(tokens, ref position);
      case "^": return Math.Pow(Evaluate(tokens, ref position), Evaluate(tokens, ref position));
      default: return double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture);
    }
  }
}
