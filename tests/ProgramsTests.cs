/*
 * Runs three console programs in-process and checks what they print. Each test calls Run with an
 * assembly name. Run swaps console input, console output and the current culture, invokes that
 * assembly's entry point, and then restores all three in its finally block. The captured text then
 * has fixed parts compared with StartsWith, Contains or EndsWith, and varying parts matched with a
 * regex.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class ProgramsTests
    {
        // starts a program through its Main, as dotnet run does, with Enter pressed for each wait
        private static string Run(string assemblyName)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            // The caller's culture is saved so it can be restored after the run. Setting
            // CurrentCulture changes state shared with any later code on this thread.
            CultureInfo oldCulture = CultureInfo.CurrentCulture;
            StringWriter output = new StringWriter();
            try
            {
                // Invariant culture makes number output such as 8,500,000.00 and 8.500000e+006 the
                // same on every machine, so the expected strings below hold.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                // Three newlines answer three ReadLine waits with empty lines. A fourth ReadLine
                // would get null from the exhausted StringReader.
                Console.SetIn(new StringReader("\n\n\n"));
                Console.SetOut(output);
                // Main receives an empty argument array. An exception thrown inside Main comes
                // back wrapped in a TargetInvocationException, after the finally block has
                // restored the console.
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
                CultureInfo.CurrentCulture = oldCulture;
            }
            // Line endings are normalized to \n so the expected strings work on platforms that
            // write \r\n.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void OperationsOnStringsPrintsEachSection()
        {
            string output = Run("C-OperationsOnStrings");

            string words = "";
            // These are ten expected word lines. The trailing empty entry yields "Word: >><<", one
            // line per word of the split sentence.
            foreach (string word in new[] { "The", "value", "of", "pi", "is", "3", "14", "plus", "change", "" })
                words += "Word: >>" + word + "<<\n";
            Assert.StartsWith(words
                + "Indexed string: T\n"
                + "10 character substring of string: The value \n"
                + "The value of pi is 3.14 plus change.\n"
                + "            ^^         ^^\n"
                + "String after replacements: Th3 valu3 0f p111 111s 3.14 plus chang3.\n\n", output);
            // The tail check expects the sentence followed by " yeah" repeated 100 times.
            Assert.EndsWith("String Builder result: The value of pi is 3.14 plus change."
                + string.Concat(Enumerable.Repeat(" yeah", 100)) + "\n\n", output);
        }

        [Fact]
        public void RegularExpressionsPrintsEachSection()
        {
            string output = Run("1_RegularExpressions");

            // Contains only requires each block to appear somewhere in the output. Other lines may
            // come between the blocks.
            Assert.Contains("Evaluating regular expression (a[0-9]+){2}\n"
                + "String >>abacus<< does not match\n"
                + "String >>aa<< does not match\n"
                + "String >>a3b56a1<< does not match\n"
                + "String >>ba45a<< does not match\n"
                + "String >>a39bar<< does not match\n", output);
            Assert.Contains("This is not a valid email address: 23@foo.com\n"
                + "This is not a valid email address: a.@foo.com\n"
                + "This is a valid email address: a-a@foo.com\n"
                + "This is a valid email address: a_a@foo.com\n"
                + "This is not a valid email address:  b@foo.c1m\n", output);
            Assert.Contains("String splitting\n"
                + "  >>A<<\n  >>nice<<\n  >><<\n  >>simple<<\n  >><<\n  >>short<<\n  >>example<<\n"
                + "Regex splitting\n"
                + "  >>A<<\n  >>nice<<\n  >>simple<<\n  >>short<<\n  >>example<<\n", output);
            Assert.EndsWith("The input is Some numbers here 12 83.57 -13 000\n"
                + "The output is Some numbers here 0 0.0 -0 0\n", output);
        }

        [Fact]
        public void StringFormattingPrintsEachSection()
        {
            string output = Run("A_StringFormatting");

            Assert.StartsWith(">> Hello<< >>Hello << >>Hello<<\n"
                + ">>   638<< >>638   << >>638<<\n"
                + "8500000 8,500,000.00 8.500000e+006 8500000.00 81b320 81B320\n"
                + "1.024 >>  1.02<< >>1.024<< >>001.0240<< 102.40%\n"
                + "Different formats for positives, negatives and zero\n"
                + "  8,500,000.00\n  minus 0031\n  Zero\n"
                + "Many, many ways to format date and time\n", output);
            // Date and time output changes with the clock, so these lines are matched by shape.
            // The pattern ends in $, which ties it to the last lines printed.
            Assert.Matches(new Regex(@"\n  \d\d/\d\d/\d{4}\n"
                + @"  \w+day, \d\d \w+ \d{4} \d\d:\d\d\n"
                + @"  \d\d:\d\d:\d\d\n"
                + @"  \w{3} \d\d/\d\d/\d\d,\d{3} [AP]M\n$"), output);
        }
    }
}
