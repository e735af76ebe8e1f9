namespace BaseCalculator {
    using System;

    /// <summary>
    /// The calculator's start: computes each line of standard input and writes its answer.
    /// </summary>
    class Program {

        static void Main() {
            string line;
            while ((line = Console.ReadLine()) != null) {
                AnalaizerClass.expression = line;
                Console.WriteLine(AnalaizerClass.Estimate());
            }
        }
    }
}
