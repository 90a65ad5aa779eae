/*
 * Exercises CalculatorPolska with xUnit tests that pass operator-first expressions, with
 * space-separated tokens, to Calculate and compare the returned double with an exact expected
 * value. Single-operator facts come first, then nested expressions, then inputs expected to throw,
 * then number parsing under a culture whose decimal separator is a comma. Each test builds its own
 * calculator, and only the culture test touches shared state, restoring it afterwards.
 */
using System;
using System.Globalization;
using Calculator;
using Xunit;

namespace CalcTDD;

public class Program
{
  [Fact]
  public void GIVEN_two_positive_numbers_WHEN_run_sum_THEN_return_positive()
  {
    // Given
    var input = "+ 1 2";
    var result = 0.0;
    // The int expected value converts to double for Assert.Equal, so 3 matches a result of 3.0
    // exactly.
    var expectedResult = 3;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }
  [Fact]
  public void GIVEN_two_positive_numbers_WHEN_run_sub_THEN_return_positive()
  {
    // Given
    var input = "- 3 2";
    var result = 0.0;
    var expectedResult = 1;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_two_positive_numbers_WHEN_run_mul_THEN_return_positive()
  {
    // Given
    var input = "* 3 2";
    var result = 0.0;
    var expectedResult = 6;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_two_positive_numbers_WHEN_run_div_THEN_return_positive()
  {
    // Given
    var input = "/ 4 2";
    var result = 0.0;
    var expectedResult = 2.0;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_three_positive_numbers_WHEN_run_sum_sum_THEN_return_positive()
  {
    // Given
    var input = "+ + 1 2 3";
    var result = 0.0;
    var expectedResult = 6;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_three_positive_numbers_WHEN_run_sum_sub_THEN_return_positive()
  {
    // Given
    var input = "+ - 1 2 3";
    var result = 0.0;
    // Read as + (- 1 2) 3, giving -1 + 3 = 2.
    var expectedResult = 2;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_three_positive_numbers_WHEN_run_sub_sub_THEN_return_positive()
  {
    // Given
    var input = "- - 7 2 3";
    var result = 0.0;
    var expectedResult = 2;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }

  [Fact]
  public void GIVEN_three_positive_numbers_WHEN_run_sub_mul_THEN_return_positive()
  {
    // Given
    var input = "- 7 * 2 3";
    // The multiplication is the second operand of the subtraction: 7 - (2 * 3) = 1.
    var result = 0.0;
    var expectedResult = 1;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expectedResult, result); 
  }


  /// <summary>
  /// Each row's expected value follows from the nesting; for example "+ * / 14 2 - 17 8 3" gives 14
  /// / 2 = 7, 17 - 8 = 9, 7 * 9 = 63, then 63 + 3 = 66, and the ^ row expects 5 ^ 2 = 25 plus 2, 2
  /// and 1 for 30.
  /// </summary>
  [Theory]
  [InlineData("- - - - 5 1 1 1 1", 1)]
  [InlineData("+ + + - 5 1 1 2 2", 9)]
  [InlineData("+ + + 5 1 1 * 2 2", 11)]
  [InlineData("+ - - 5 7 6 / 4 2", -6)]
  [InlineData("- - - - 9 2 2 2 2", 1)]
  [InlineData("+ + + ^ 5 2 2 2 1", 30)]
  [InlineData("+ / - 25 4 7 * 5 - 12 3", 48)]
  [InlineData("+ * / 14 2 - 17 8 3", 66)]
  public void GIVEN_many_positive_numbers_WHEN_run_many_operators_THEN_return_positive(string input, double expected)
  {
    // Given
    var result = 0.0;
    var cl = new CalculatorPolska();
    
    //When
    result = cl.Calculate(input);

    //Then
    Assert.Equal(expected, result); 
  }

  /// <summary>
  /// The rows cover a missing operand, a leftover operand and a token that is not a number.
  /// </summary>
  [Theory]
  [InlineData("+ 1")]
  [InlineData("+ 1 2 3")]
  [InlineData("+ 1 x")]
  public void GIVEN_malformed_input_WHEN_run_THEN_throw(string input)
  {
    var cl = new CalculatorPolska();

    // ThrowsAny passes for any exception type, derived ones included, so the test does not fix
    // which exception the calculator throws.
    Assert.ThrowsAny<Exception>(() => cl.Calculate(input));
  }

  [Fact]
  public void GIVEN_decimal_number_and_comma_culture_WHEN_run_mul_THEN_read_dot()
  {
    var culture = CultureInfo.CurrentCulture;
    // The German culture uses a comma as decimal separator, so the test expects "2.5" to be read
    // as two and a half whatever the current culture is.
    CultureInfo.CurrentCulture = new CultureInfo("de-DE");
    try
    {
      Assert.Equal(5, new CalculatorPolska().Calculate("* 2.5 2"));
    }
    finally
    {
      // Restoring in finally keeps the changed culture from leaking into later code on this
      // thread, even when the assertion fails.
      CultureInfo.CurrentCulture = culture;
    }
  }
}
