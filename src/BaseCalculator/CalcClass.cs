/*
 * Performs the calculator's arithmetic as static methods that share one error field. The integer
 * methods compute in long and pass the result through ToInt, which checks that it fits an int; on
 * failure they return 0 and set _lastError, which stays set until a caller clears it. Factor
 * reports errors the same way but returns a long, and the double methods hand values to Math
 * without touching the error.
 */
namespace BaseCalculator {
    using System;

    /// <summary>
    /// The calculator's arithmetic: integer operations on long operands with an int result, and
    /// the double functions and constants. A failed integer operation returns 0 and leaves its
    /// reason in lastError.
    /// </summary>
    public class CalcClass {

        /// <summary>
        /// Internal so that AnalaizerClass can clear it before each expression; outside the
        /// assembly only lastError can read it.
        /// </summary>
        internal static string _lastError = "";

        private const string OutOfRange = "Error: the result is out of the integer range";

        public static string lastError {
            get {
                return _lastError;
            }
        }

        public static double Pi {
            get {
                return Math.PI;
            }
        }

        public static double E {
            get {
                return Math.E;
            }
        }

        public static double Sinus(double x) {
            return Math.Sin(x);
        }

        public static double Cosinus(double x) {
            return Math.Cos(x);
        }

        public static double Thangens(double x) {
            return Math.Tan(x);
        }

        /// <summary>
        /// Double division doesn't throw, so where Tan is 0, as at x = 0, the result is infinity,
        /// and Reciprocal(0) behaves the same way.
        /// </summary>
        public static double Cothangens(double x) {
            return 1 / Math.Tan(x);
        }

        public static double Exp(double x) {
            return Math.Exp(x);
        }

        public static double Power(double x, double y) {
            return Math.Pow(x, y);
        }

        public static double Cube(double x) {
            return x * x * x;
        }

        public static double Square(double x) {
            return x * x;
        }

        public static double Lg(double x) {
            return Math.Log10(x);
        }

        public static double Ln(double x) {
            return Math.Log(x);
        }

        public static double Reciprocal(double x) {
            return 1 / x;
        }

        public static int Add(long a, long b) {
            // checked makes a long overflow throw, and ToInt catches it. Add(int.MaxValue, 1) =
            // 2147483648 fits a long but not an int, so it gives 0 with the out-of-range error.
            return ToInt(delegate { return checked(a + b); });
        }

        public static int Sub(long a, long b) {
            return ToInt(delegate { return checked(a - b); });
        }

        public static int Mult(long a, long b) {
            return ToInt(delegate { return checked(a * b); });
        }

        public static int Div(long a, long b) {
            // The zero divisor is tested first, so it reports division by zero instead of
            // throwing; the quotient rounds toward zero, so -7 / 2 = -3.
            if (b == 0) {
                return DivisionByZero();
            }
            return ToInt(delegate { return a / b; });
        }

        public static int Mod(long a, long b) {
            if (b == 0) {
                return DivisionByZero();
            }
            return ToInt(delegate { return a % b; });
        }

        public static int ABS(long a) {
            // Math.Abs throws OverflowException for long.MinValue, and ToInt catches that like a
            // checked overflow.
            return ToInt(delegate { return Math.Abs(a); });
        }

        public static int IABS(long a) {
            // Negates a; only long.MinValue overflows the long, and 2147483648 becomes
            // int.MinValue.
            return ToInt(delegate { return checked(-a); });
        }

        /// <summary>
        /// Multiplies up from 2 in checked long arithmetic, so Factor(0) and Factor(1) return 1.
        /// 20! is the largest value that fits a long, so 21 and above give 0 with the out-of-range
        /// error.
        /// </summary>
        public static long Factor(int n) {
            if (n < 0) {
                _lastError = "Error: the factorial of a negative number";
                return 0;
            }
            long result = 1;
            try {
                for (int i = 2; i <= n; i++) {
                    result = checked(result * i);
                }
            } catch (OverflowException) {
                _lastError = OutOfRange;
                return 0;
            }
            return result;
        }

        private static int DivisionByZero() {
            _lastError = "Error: division by zero";
            return 0;
        }

        /// <summary>
        /// Runs an operation on long values and gives its result as int, or 0 with the error set
        /// when the result fits no int or overflows a long on the way.
        /// </summary>
        private static int ToInt(Func<long> operation) {
            long result;
            try {
                result = operation();
            } catch (OverflowException) {
                // An overflow inside the operation becomes long.MaxValue, which lies outside the
                // int range, so it ends at the same error as a too-large result such as
                // Mult(100000, 100000) = 10000000000.
                result = long.MaxValue;
            }
            if (result < int.MinValue || result > int.MaxValue) {
                _lastError = OutOfRange;
                return 0;
            }
            return (int)result;
        }
    }
}
