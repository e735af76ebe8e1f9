/*
 * Checks the calculator's arithmetic through the reflection accessor. For Add, which the accessor
 * passes two long values and casts the result to int, one test covers an ordinary sum, and the other
 * covers a pair whose sum does not fit in a long. The other tests cover the range and division
 * errors, the functions and constants, and Factor.
 */
namespace BaseCalculator.Test {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using BaseCalculator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Это класс теста " BaseCalculator.CalcClass "и в нем находятся все модульные тесты " BaseCalculator.CalcClass".
    ///</summary>
    [TestClass()]
    public class CalcClassTest {
        
        /// <summary>
        /// MSTest assigns this before each test; no test here reads it.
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
        ///Тест для метода Add
        ///</summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void AddTest() {
            long a = 150;
            long b = 350;
            // 150 + 350 = 500, well inside the int range that the accessor casts to.
            int expected = 500;
            int actual;
            actual = BaseCalculator_CalcClassAccessor.Add(a, b);
            Assert.AreEqual(expected, actual, "BaseCalculator.CalcClass.Add did not return the expected value.");
        }
        
        /// <summary>
        ///Тест для метода Add
        ///</summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void AddTest1() {
            // Each operand is long.MaxValue minus 5, so the true sum, 18446744073709551604,
            // exceeds long.MaxValue.
            long a = 9223372036854775802;
            long b = 9223372036854775802;
            // The test requires Add to return 0 when the sum overflows a long.
            int expected = 0;
            int actual;
            actual = BaseCalculator_CalcClassAccessor.Add(a, b);
            Assert.AreEqual(expected, actual, "BaseCalculator.CalcClass.Add did not return the expected value.");
        }

        /// <summary>
        /// A result beyond the int range that still fits a long gives 0 and the range error.
        /// </summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void OutOfIntRangeTest() {
            BaseCalculator_CalcClassAccessor._lastError = "";
            Assert.AreEqual(0, BaseCalculator_CalcClassAccessor.Mult(100000, 100000));
            Assert.AreEqual("Error: the result is out of the integer range", BaseCalculator_CalcClassAccessor.lastError);
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void DivisionByZeroTest() {
            BaseCalculator_CalcClassAccessor._lastError = "";
            Assert.AreEqual(0, BaseCalculator_CalcClassAccessor.Div(7, 0));
            Assert.AreEqual("Error: division by zero", BaseCalculator_CalcClassAccessor.lastError);
            BaseCalculator_CalcClassAccessor._lastError = "";
            Assert.AreEqual(0, BaseCalculator_CalcClassAccessor.Mod(7, 0));
            Assert.AreEqual("Error: division by zero", BaseCalculator_CalcClassAccessor.lastError);
        }

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void FunctionsTest() {
            Assert.AreEqual(Math.PI, BaseCalculator_CalcClassAccessor.Pi);
            Assert.AreEqual(Math.E, BaseCalculator_CalcClassAccessor.E);
            Assert.AreEqual(Math.Sin(0.5), BaseCalculator_CalcClassAccessor.Sinus(0.5));
            Assert.AreEqual(Math.Cos(0.5), BaseCalculator_CalcClassAccessor.Cosinus(0.5));
            Assert.AreEqual(Math.Tan(0.5), BaseCalculator_CalcClassAccessor.Thangens(0.5));
            Assert.AreEqual(1 / Math.Tan(0.5), BaseCalculator_CalcClassAccessor.Cothangens(0.5));
            Assert.AreEqual(Math.Exp(0.5), BaseCalculator_CalcClassAccessor.Exp(0.5));
            Assert.AreEqual(8.0, BaseCalculator_CalcClassAccessor.Power(2, 3));
            Assert.AreEqual(27.0, BaseCalculator_CalcClassAccessor.Cube(3));
            Assert.AreEqual(9.0, BaseCalculator_CalcClassAccessor.Square(3));
            Assert.AreEqual(2.0, BaseCalculator_CalcClassAccessor.Lg(100));
            Assert.AreEqual(Math.Log(0.5), BaseCalculator_CalcClassAccessor.Ln(0.5));
            Assert.AreEqual(0.25, BaseCalculator_CalcClassAccessor.Reciprocal(4));
            Assert.AreEqual(5, BaseCalculator_CalcClassAccessor.ABS(-5));
        }

        /// <summary>
        /// 20! is the last factorial that fits a long; 21! and a negative n give 0 and an error.
        /// </summary>
        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void FactorTest() {
            Assert.AreEqual(2432902008176640000, BaseCalculator_CalcClassAccessor.Factor(20));
            BaseCalculator_CalcClassAccessor._lastError = "";
            Assert.AreEqual(0L, BaseCalculator_CalcClassAccessor.Factor(21));
            Assert.AreNotEqual("", BaseCalculator_CalcClassAccessor.lastError);
            BaseCalculator_CalcClassAccessor._lastError = "";
            Assert.AreEqual(0L, BaseCalculator_CalcClassAccessor.Factor(-1));
            Assert.AreNotEqual("", BaseCalculator_CalcClassAccessor.lastError);
        }
    }
}
