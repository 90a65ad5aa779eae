/*
 * Defines xUnit test cases for a prefix-notation calculator, grouped by how many operands and
 * operators an expression has. Eight facts cover one or two operations on two or three numbers,
 * and one theory takes expression strings paired with expected values.
 */
using Xunit;

namespace CalcTDD
{
    /// <summary>
    /// xUnit creates a fresh instance of this class for each test, so no state carries over between
    /// cases.
    /// </summary>
    public class Program
    {
        [Fact]
        public void GIVEN_two_positive_numbers_WHEN_run_sum_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_two_positive_numbers_WHEN_run_sub_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_two_positive_numbers_WHEN_run_mul_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_two_positive_numbers_WHEN_run_div_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_three_positive_numbers_WHEN_run_sum_sum_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_three_positive_numbers_WHEN_run_sum_sub_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_three_positive_numbers_WHEN_run_sub_sub_THEN_return_positive()
        {
        }

        [Fact]
        public void GIVEN_three_positive_numbers_WHEN_run_sub_mul_THEN_return_positive()
        {
        }

        /// <summary>
        /// Each InlineData row runs as a separate case, binding input and expected in order;
        /// operators precede their operands, so "+ * / 14 2 - 17 8 3" means (14/2)*(17-8)+3 = 66.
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
        }
    }
}
