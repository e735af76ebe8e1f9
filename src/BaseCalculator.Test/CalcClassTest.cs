/*
 * Checks the calculator's integer Add through the reflection accessor, which passes two long
 * values and casts the result to int. One test covers an ordinary sum, and the other covers a pair
 * whose sum does not fit in a long.
 */
namespace BaseCalculator.Test {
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
    }
}
