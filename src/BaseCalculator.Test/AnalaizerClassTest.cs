/*
 * Checks the calculator's expression evaluator through the reflection accessor. The two RunEstimate
 * tests write the evaluator's static token list and the arithmetic class's static error text
 * directly, then call the parameterless RunEstimate on the same malformed tokens, so the outcome
 * depends only on that shared static state; both expect a null result. The other tests compute
 * whole expressions through Estimate.
 */
namespace BaseCalculator.Test {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using BaseCalculator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Это класс теста " BaseCalculator.AnalaizerClass "и в нем находятся все модульные тесты " BaseCalculator.AnalaizerClass".
    ///</summary>
    [TestClass()]
    public class AnalaizerClassTest {
        
        /// <summary>
        /// MSTest sets this through the TestContext property before each test; no test reads
        /// it.
        /// </summary>
        private TestContext testContextInstance;
        
        /// <summary>
        ///Получает или устанавливает контекст теста; содержит сведения
        ///о текущем тестовом запуске или тестовом наборе.
        ///</summary>
        public TestContext TestContext {
            get {
                return this.testContextInstance;
            }
            set {
                this.testContextInstance = value;
            }
        }
        
        /// <summary>
        ///Тест для метода RunEstimate
        ///</summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void RunEstimateTest() {
            string expected = null;
            // Static fields keep their values between tests, so each test clears the error text
            // and replaces the token list before evaluating.
            BaseCalculator_CalcClassAccessor._lastError = "";
            BaseCalculator_AnalaizerClassAccessor.opz = new System.Collections.ArrayList();
            // The tokens 2 2 + reduce to a single value, which leaves the second + with only one
            // operand; this is the malformed input under test.
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            string actual;
            actual = BaseCalculator_AnalaizerClassAccessor.RunEstimate();
            Assert.AreEqual(expected, actual, "BaseCalculator.AnalaizerClass.RunEstimate did not return the expected value.");
        }
        
        /// <summary>
        ///Тест для метода RunEstimate
        ///</summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void RunEstimateTest1() {
            // This is the same setup as above: RunEstimate returns null rather than throwing, and
            // Estimate reports that null as a syntax error.
            BaseCalculator_CalcClassAccessor._lastError = "";
            BaseCalculator_AnalaizerClassAccessor.opz = new System.Collections.ArrayList();
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            string actual;
            actual = BaseCalculator_AnalaizerClassAccessor.RunEstimate();
            Assert.IsNull(actual, "Была обработана неверная синтаксическая конструкция");
        }
        
        private static string Estimate(string expression) {
            BaseCalculator_AnalaizerClassAccessor.expression = expression;
            return BaseCalculator_AnalaizerClassAccessor.Estimate();
        }

        /// <summary>
        /// Precedence, brackets, the sign change, remainder, integer quotient and left-to-right order.
        /// </summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void EstimateTest() {
            Assert.AreEqual("-22", Estimate("-(2+3)*4 + 7%3 - 7/2"));
            Assert.AreEqual("3", Estimate("8 - 2 - 3"));
            Assert.AreEqual("-6", Estimate("2*-3"));
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void EstimateBracketErrorTest() {
            Assert.AreEqual("Error: a bracket without its pair at position 1", Estimate("(1+2"));
            Assert.AreEqual("Error: a bracket without its pair at position 4", Estimate("1+2)"));
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void EstimateUnknownCharacterTest() {
            Assert.AreEqual("Error: an unknown character at position 2", Estimate("2#3"));
        }

        /// <summary>
        /// CalcClass's error text is the answer, and the next expression starts without it.
        /// </summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void EstimateCalcErrorTest() {
            Assert.AreEqual("Error: the result is out of the integer range", Estimate("2147483647+1"));
            Assert.AreEqual("Error: division by zero", Estimate("5/0"));
            Assert.AreEqual("2", Estimate("1+1"));
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void EstimateSyntaxErrorTest() {
            Assert.AreEqual("Error: syntax error", Estimate("2+"));
            Assert.AreEqual("Error: syntax error", Estimate("2 3"));
            Assert.AreEqual("Error: syntax error", Estimate(""));
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void ShowMessageTest() {
            System.IO.TextWriter error = Console.Error;
            System.IO.StringWriter written = new System.IO.StringWriter();
            try {
                Console.SetError(written);
                Estimate("2+");
                Assert.AreEqual("", written.ToString());
                BaseCalculator_AnalaizerClassAccessor.ShowMessage = true;
                Estimate("2+");
                Assert.AreEqual("Error: syntax error" + Environment.NewLine, written.ToString());
            } finally {
                BaseCalculator_AnalaizerClassAccessor.ShowMessage = false;
                Console.SetError(error);
            }
        }
    }
}
