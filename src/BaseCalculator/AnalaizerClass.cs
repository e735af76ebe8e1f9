/*
 * Computes the integer expression held in the static field expression and gives its value or an
 * error text as a string. Estimate runs the steps in order: CheckCurrency matches brackets,
 * CreateStack has Format split the text into tokens and then reorders them into opz by the
 * shunting-yard method, and RunEstimate evaluates opz on a stack of longs. Each arithmetic step
 * goes through CalcClass, whose lastError Estimate clears first and reads after a failed run.
 */
namespace BaseCalculator {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Parses an integer expression (numbers, + - * / %, brackets, sign change) and computes it
    /// with CalcClass's operations.
    /// </summary>
    public class AnalaizerClass {

        /// <summary>The expression to compute.</summary>
        public static string expression = "";

        /// <summary>Where the last error was found, counted from 1.</summary>
        public static int erposition = 0;

        /// <summary>The expression's tokens in reverse Polish order.</summary>
        public static ArrayList opz = new ArrayList();

        /// <summary>When true, each error text that Estimate returns also goes to standard error.</summary>
        public static bool ShowMessage = false;

        /// <summary>The token of the sign-change minus, distinct from the binary "-".</summary>
        private const string Negate = "~";

        private const string Operators = "+-*/%";

        /// <summary>
        /// Keeps the 1-based positions of unclosed '(' as a stack. A ')' with none open fails at
        /// its own position, and a leftover '(' fails at the earliest one still open: for "(1+(2"
        /// the list ends as [1, 4], so erposition is 1.
        /// </summary>
        public static bool CheckCurrency() {
            List<int> open = new List<int>();
            for (int i = 0; i < expression.Length; i++) {
                if (expression[i] == '(') {
                    open.Add(i + 1);
                } else if (expression[i] == ')') {
                    if (open.Count == 0) {
                        erposition = i + 1;
                        return false;
                    }
                    open.RemoveAt(open.Count - 1);
                }
            }
            if (open.Count > 0) {
                erposition = open[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each digit run becomes one token and whitespace is dropped, while any other unknown
        /// character returns null with its 1-based position in erposition. A '-' at the start,
        /// after an operator or after '(' becomes the sign-change token, so "3--(2)" gives "3 - ~ (
        /// 2 )".
        /// </summary>
        public static string Format() {
            List<string> tokens = new List<string>();
            for (int i = 0; i < expression.Length; i++) {
                char c = expression[i];
                if (char.IsDigit(c)) {
                    int start = i;
                    while (i + 1 < expression.Length && char.IsDigit(expression[i + 1])) {
                        i++;
                    }
                    tokens.Add(expression.Substring(start, i - start + 1));
                } else if (c == '-' && (tokens.Count == 0 || IsOperator(tokens[tokens.Count - 1]) || tokens[tokens.Count - 1] == "(")) {
                    tokens.Add(Negate);
                } else if (Operators.IndexOf(c) >= 0 || c == '(' || c == ')') {
                    tokens.Add(c.ToString());
                } else if (!char.IsWhiteSpace(c)) {
                    erposition = i + 1;
                    return null;
                }
            }
            return string.Join(" ", tokens.ToArray());
        }

        /// <summary>
        /// Puts the expression's tokens into opz in reverse Polish order, or returns null when Format
        /// finds an unknown character.
        /// </summary>
        public static ArrayList CreateStack() {
            string formatted = Format();
            if (formatted == null) {
                return null;
            }
            // Reset on each run; RunEstimate reads this field, so CreateStack must run before it.
            opz = new ArrayList();
            Stack<string> stack = new Stack<string>();
            foreach (string token in formatted.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
                // Sign change is a prefix, so it is pushed without popping anything; its priority
                // of 3 lets the next binary operator pop it, so "-2*3" yields 2 ~ 3 *.
                if (token == "(" || token == Negate) {
                    stack.Push(token);
                } else if (token == ")") {
                    while (stack.Count > 0 && stack.Peek() != "(") {
                        opz.Add(stack.Pop());
                    }
                    // Drops the '(' instead of outputting it; once Estimate's CheckCurrency has
                    // passed, a matching one is always on the stack here.
                    if (stack.Count > 0) {
                        stack.Pop();
                    }
                } else if (IsOperator(token)) {
                    // Popping operators of equal priority too makes them left-associative: "8-3-2"
                    // gives 8 3 - 2 -, which evaluates to 3.
                    while (stack.Count > 0 && stack.Peek() != "(" && Priority(stack.Peek()) >= Priority(token)) {
                        opz.Add(stack.Pop());
                    }
                    stack.Push(token);
                } else {
                    opz.Add(token);
                }
            }
            while (stack.Count > 0) {
                opz.Add(stack.Pop());
            }
            return opz;
        }

        /// <summary>
        /// Returns the one value left as text, or null on failure. Null with lastError empty means
        /// a bad token layout, such as "2 3" leaving two values or "5 +" lacking an operand.
        /// </summary>
        public static string RunEstimate() {
            Stack<long> values = new Stack<long>();
            foreach (string token in opz) {
                if (token == Negate) {
                    if (values.Count < 1) {
                        return null;
                    }
                    // Negation goes through CalcClass, so its result must fit an int:
                    // "-2147483648" turns 2147483648 into int.MinValue.
                    values.Push(CalcClass.IABS(values.Pop()));
                } else if (IsOperator(token)) {
                    if (values.Count < 2) {
                        return null;
                    }
                    // The right operand is on top, so for 7 2 -, a is 7 and b is 2.
                    long b = values.Pop();
                    long a = values.Pop();
                    values.Push(Compute(token, a, b));
                } else {
                    long number;
                    // A digit run too long for a long fails here and counts as a syntax error.
                    if (!long.TryParse(token, out number)) {
                        return null;
                    }
                    values.Push(number);
                    continue;
                }
                // A failed operation pushed 0 with lastError set; stopping here keeps that 0 out
                // of later steps.
                if (CalcClass.lastError != "") {
                    return null;
                }
            }
            if (values.Count != 1) {
                return null;
            }
            return values.Pop().ToString();
        }

        /// <summary>
        /// The error must be cleared first, because it stays set from an earlier line and would
        /// fail every later expression that has an operation. Bracket errors win over unknown
        /// characters, and arithmetic errors win over the syntax error.
        /// </summary>
        public static string Estimate() {
            CalcClass._lastError = "";
            if (!CheckCurrency()) {
                return Message("Error: a bracket without its pair at position " + erposition);
            }
            if (CreateStack() == null) {
                return Message("Error: an unknown character at position " + erposition);
            }
            string result = RunEstimate();
            if (result != null) {
                return result;
            }
            if (CalcClass.lastError != "") {
                return Message(CalcClass.lastError);
            }
            return Message("Error: syntax error");
        }

        private static string Message(string text) {
            if (ShowMessage) {
                Console.Error.WriteLine(text);
            }
            return text;
        }

        /// <summary>
        /// &amp;&amp; binds before ||, so this means a one-character member of Operators or the
        /// sign-change token. The length check keeps "" out, which IndexOf would find at 0.
        /// </summary>
        private static bool IsOperator(string token) {
            return token.Length == 1 && Operators.IndexOf(token) >= 0 || token == Negate;
        }

        private static int Priority(string token) {
            if (token == Negate) {
                return 3;
            }
            return token == "+" || token == "-" ? 1 : 2;
        }

        private static long Compute(string operation, long a, long b) {
            switch (operation) {
                case "+":
                    return CalcClass.Add(a, b);
                case "-":
                    return CalcClass.Sub(a, b);
                case "*":
                    return CalcClass.Mult(a, b);
                case "/":
                    return CalcClass.Div(a, b);
                default:
                    return CalcClass.Mod(a, b);
            }
        }
    }
}
