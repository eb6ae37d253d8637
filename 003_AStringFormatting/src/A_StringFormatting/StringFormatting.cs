using System;

namespace A_StringFormatting
{
    class StringFormatting
    {
        /* Sadly, there are two different ways to write "Main" in a C# program, and both
         * produce the same result. The second way (taking input parameters of "string[] args"
         * and returning void) may be useful in upcoming examples
         */
        static void Main(string[] args)
        {
            /* The format and output string is similar to C's printf command
             * Parameters are given in the form {parameter_number, flags:formatting_string}
             * Examples (in C#):
             *  ({0}\n", "Hello"); 
             *      Hello
             *  ({0,6})\n", "Hello"); - Field of width 6
             *      ( Hello)
             *  ({0,-6})\n", "Hello"); - Left aligned field of six
             *      (Hello )
             */
            System.Console.WriteLine(">>{0,6}<< >>{0,-6}<< >>{0}<<", "Hello");
            // With width 6, 638 gets three spaces of padding on the left, or on the right when the
            // width is -6.
            System.Console.WriteLine(">>{0,6}<< >>{0,-6}<< >>{0}<<", 638);
            /* Numbers use the same approach with some added flags. By default, numbers
             * are printed as they are
             * :n - Adds commas after numbers over 1,000 - e.g., ({0:n}", 1234) ==> 1,234)
             * :e - Exponent format - e.g., ({0:e} - 8.5 million)", 8500000) ==> 8.500000e+006)
             * :f - Fixed point - e.g., ({0:f} - 8.5 million)", 8500000) ==> 8500000.00)
             * :x - Hexadecimal - e.g., ({0:x} - 8.5 million)", 8500000) ==> 81b320)
             * :X - Hexadecimal, in cap letter - e.g., ({0:X} - 8.5 million)", 8500000) ==> 81B320)
             * Other formats are possible - see the references
            */
            System.Console.WriteLine("{0} {0:n} {0:e} {0:f} {0:x} {0:X}", 8500000);
            /* The numbers also use the field with and right/left alignment:
             *  ({0}  - {0,6:0.00} - ({0:###.#####} - ({0:000.0000})", 1.2345) ==>
             *      (1.2345 -   1.23 - (1.2345 - (001.2345)
             */
            System.Console.WriteLine("{0} >>{0,6:0.00}<< >>{0:###.#####}<< >>{0:000.0000}<< {0:0.00%}", 1.024);
            /* NegativeZeroAndPositive - you can actually set a formatting style based on whether the
             * number is negative, positive or zero. The configuration can be quite intricate. However,
             * the key is that you see a format string with the form: Positive;negative;ZERO.
             *
             * The zero is optional; using just two ignores the zero case. In all cases, the standard :0.00
             *  (any fixed-point format string) can be overwritten or modified by setting this up.
             */
            System.Console.WriteLine("Different formats for positives, negatives and zero");
            // The three sections apply to positive, negative and zero values in that order. The
            // negative section writes its own word and no minus sign is added, so -30.53 is
            // rounded to a whole number padded to four digits, as in 0031. 8500000 gives
            // 8,500,000.00 and 0 gives Zero.
            double[] values = { 8500000, -30.53, 0 };
            foreach (double d in values)
                System.Console.WriteLine("  {0:#,##0.00;minus 0000.;Zero}", d);
            /*
             * Dates and times can be formatted, but the output is language 
             * dependent - i.e., computer dependent, as it follows the current culture settings.
             */
            System.Console.WriteLine("Many, many ways to format date and time");
            // In the last pattern, hh is the 12-hour clock and tt is the AM/PM designator. Each /
            // is replaced by the culture's date separator, not printed as a slash.
            string[] format_dt = { "  {0:d}", "  {0:f}", "  {0:T}", "  {0:ddd hh/mm/ss,fff tt}" };

            // DateTime.Now is read again on each pass, so the lines can show slightly different
            // times.
            foreach(string format in format_dt)
                System.Console.WriteLine(format, System.DateTime.Now);

            /* For a list of standard and custom date and time formats: */
            // http://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx

            // For CultureInfo information, see: http://msdn.microsoft.com/en-us/library/system.globalization.cultureinfo(v=vs.110).aspx

            System.Console.ReadLine();
        }
    }

    /* "enum" allows us to name constants that are equivalent to numbers.
     * Although it is a constant and therefore unchanging, it makes integers
     * easier to use:
     */
    enum Colors
    {
        Red = 0,    // = 0 is the first value
        Green,      // 0x01
        Blue,       // 0x02
        White,      // 0x03
        Black       // 0x04
    }

    /* In this case, "flags" (defined by the Attribute [Flags]) can be used
     * to make constants assigned to powers of two, 0x01, 0x02, 0x04, etc.
     * which can be easily combined into bitmaps describing the image:
     */
    [Flags]
    enum ImageDetails
    {
        /// <summary>
        /// Values must stay distinct powers of two so that OR-ing them can be split apart again.
        /// HasColor | HasManyPixels is 3 and prints as "HasColor, HasManyPixels".
        /// </summary>
        HasColor = 0x01,
        HasManyPixels = 0x02
    }
}
