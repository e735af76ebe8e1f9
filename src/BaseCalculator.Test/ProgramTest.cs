/*
 * Runs the calculator's start on two lines of standard input and reads its two answers.
 */
namespace BaseCalculator.Test {
    using System;
    using System.IO;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [TestClass()]
    public class ProgramTest {

        [TestMethod()]
        [DeploymentItem("BaseCalculator.exe")]
        public void MainTest() {
            // Keeps the real console streams so the finally block can restore them for later
            // tests.
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            StringWriter answers = new StringWriter();
            try {
                Console.SetIn(new StringReader("2+3*4\n5/0\n"));
                Console.SetOut(answers);
                // Program and its Main aren't public, so PrivateType calls Main by reflection;
                // Main returns once the input runs out of lines.
                new PrivateType("BaseCalculator", "BaseCalculator.Program").InvokeStatic("Main");
            } finally {
                Console.SetIn(input);
                Console.SetOut(output);
            }
            // 2+3*4 becomes 2 3 4 * + and gives 14, while 5/0 stops at the division's error text.
            Assert.AreEqual("14" + Environment.NewLine + "Error: division by zero" + Environment.NewLine, answers.ToString());
        }
    }
}
