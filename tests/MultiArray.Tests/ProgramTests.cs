/*
 * These tests run Main with console input and output redirected and compare its exact text against
 * three labelled four-by-four tables: main diagonal, anti-diagonal and lower triangle.
 */
namespace MultiArray.Tests
{
    using System;
    using System.IO;
    using Xunit;
    
    public class ProgramTests
    {
        const string Expected =
            "Двумерный массив с элементами главной диагонали:\n\n" +
            "  1  0  0  0\n  0  1  0  0\n  0  0  1  0\n  0  0  0  1\n\n" +
            "Двумерный массив с элементами побочной диагонали:\n\n" +
            "  0  0  0  1\n  0  0  1  0\n  0  1  0  0\n  1  0  0  0\n\n" +
            "Двумерный массив с элементами главной диагонали и элементами под ней:\n\n" +
            "  1  0  0  0\n  1  1  0  0\n  1  1  1  0\n  1  1  1  1\n";
        
        static string RunMain(string input)
        {
            var output = new StringWriter();
            // Fixing NewLine to \n keeps the captured text matching Expected where the default
            // line ending is \r\n.
            output.NewLine = "\n";
            // SetIn and SetOut replace process-wide streams and are never restored.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            MultiArray.Main();
            return output.ToString();
        }
        
        [Fact]
        public void MainPrintsTheThreeTables()
        {
            Assert.Equal(Expected, RunMain("\n"));
        }
        
        [Fact]
        public void SecondRunInTheSameProcessPrintsTheSameTables()
        {
            // The first run's output is discarded, so only leftover state from that run can make
            // the second differ.
            RunMain("\n");
            Assert.Equal(Expected, RunMain("\n"));
        }
    }
}
