using System;
using System.Text;

namespace C_OperationsOnStrings
{
    class OperationsOnStrings
    {
        public static string string1 = "The value of pi is 3.14 plus change.";

        static void Main(string[] args)
        {
            SplitDemo();
            SubStringDemo();
            FindingSubStringDemo();
            ReplaceDemo();
            StringBuilderDemo();
            Console.ReadLine();
        }

        
        // split a sentence contained in a String type variable on spaces and periods
        public static void SplitDemo()
        {
            // split string when delimiter char is space or period  
            char[] delimiterChars = { ' ', '.' };
            
            
            // split string into array
            string[] wordArray = string1.Split(delimiterChars);
            
            // for each item in the array do loop (so it doesn't miss any words)
            foreach (string word in wordArray)
            {
                // The period in "3.14" splits it into "3" and "14", and the final period leaves an
                // empty last word, printed as >><<.
                Console.WriteLine("Word: >>{0}<<", word);
            }
        }

        // use String type variable built in method to search for substring
        public static void FindingSubStringDemo()
        {
            int startIndex = 0;
            int foundIndex;

            // print contents of string
            Console.WriteLine(string1);

            // loop to search string for substring " p", then print out as many spaces
            //    before displaying '^' chars	
            while ((foundIndex = string1.IndexOf(" p", startIndex)) != -1)
            {
                // Padding counts from startIndex, not from zero, because the cursor already sits
                // just past the previous marker. For example, matches at 12 and 23 give 12 spaces,
                // then 9.
                for (int i = 0; i < (foundIndex - startIndex); i++)
                    Console.Write(" ");

                Console.Write("^^");

                // Skipping both matched characters keeps the search moving forward and matches the
                // two columns used by "^^".
                startIndex = foundIndex + 2;
            }

            Console.WriteLine();
        }

        //displays the first character of sample string
        //displays first 10 characters of sample string
        public static void SubStringDemo()
        {
            Console.WriteLine("Indexed string: {0}", string1[0]);
            // This throws if string1 is shorter than 10 characters.
            Console.WriteLine("10 character substring of string: {0}", string1.Substring(0, 10));
        }

        // replace string words
        public static void ReplaceDemo()
        {
            string replacementString = string1;

            // Each Replace returns a new string and leaves string1 unchanged.
            replacementString = replacementString.Replace("o", "0");
            replacementString = replacementString.Replace("e", "3");
            replacementString = replacementString.Replace("i", "111");

            Console.WriteLine("String after replacements: {0}", replacementString);
            Console.WriteLine("");
        }

        // Demo of the string builder class
        public static void StringBuilderDemo()
        {
            StringBuilder stringBuilder = new StringBuilder(OperationsOnStrings.string1);

            for (int i = 0; i < 100; i++)
            {
                stringBuilder.Append(" yeah");
            }

            Console.WriteLine("String Builder result: {0}", stringBuilder.ToString());
            Console.WriteLine("");
        }
    }
}
