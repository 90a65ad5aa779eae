// Prints the value of the prefix expression given as the first argument, e.g. "+ * / 14 2 - 17 8 3".
#:project ../002_CalcTDD/Calculator/Calculator.csproj
using Calculator;

Console.WriteLine(new CalculatorPolska().Calculate(args[0]));
