/*
 * Feeds a hand-built postfix token list to the calculator's expression evaluator through the
 * reflection accessor and checks how it handles malformed input. Each test writes the evaluator's
 * static token list and the arithmetic class's static error text directly, then calls the
 * parameterless RunEstimate, so the outcome depends only on that shared static state. Both tests
 * use the same tokens: one expects a null result, the other an ArgumentOutOfRangeException.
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
        /// MSTest sets this through the TestContext property before each test; neither test reads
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
        [ExpectedException(typeof(ArgumentOutOfRangeException), "Была обработана неверная синтаксическая конструкция")]
        public void RunEstimateTest1() {
            // This is the same setup as above, but the test passes only if RunEstimate throws
            // ArgumentOutOfRangeException; otherwise the attribute's message is reported.
            BaseCalculator_CalcClassAccessor._lastError = "";
            BaseCalculator_AnalaizerClassAccessor.opz = new System.Collections.ArrayList();
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("2");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            BaseCalculator_AnalaizerClassAccessor.opz.Add("+");
            string actual;
            actual = BaseCalculator_AnalaizerClassAccessor.RunEstimate();
        }
    }
}
