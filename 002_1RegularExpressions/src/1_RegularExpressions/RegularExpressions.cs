/*
 * Runs four console demos of .NET Regex in turn: pattern testing, email checking, splitting and
 * replacing, waiting for Enter after each of the last three.
 */
using System;
using System.Text.RegularExpressions;

// Regular expressions in C#

namespace D_RegularExpressions {

internal class RegularExpressions {

  private static void Main(string[] args) {
     // IsMatch is unanchored, so a match needs two back-to-back runs of "a" plus digits anywhere
     // in the string; no sample has that, e.g. "a3b56a1" breaks after "a3".
     Regex r = new Regex("(a[0-9]+){2}");
     string[] strings = {
                          "abacus",
                          "aa",
                          "a3b56a1",
                          "ba45a",
                          "a39bar"};
     Console.WriteLine ("Evaluating regular expression {0}", r);
     foreach (string s in strings) {
       if (r.IsMatch(s)) {Console.WriteLine ("String >>{0}<< matches", s);}
       else {Console.WriteLine ("String >>{0}<< does not match", s);}
     }
     MatchingEmails ();
     Console.ReadLine();
     SplitExample();
     Console.ReadLine();
     ReplaceExample();
     Console.ReadLine();
  }

  private static void MatchingEmails() {
     Regex r = new Regex(@"^[a-zA-Z][a-zA-Z0-9_\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][a-zA-Z0-9_\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
     string[] strings = {
                          "23@foo.com",
                          "a.@foo.com",
                          "a-a@foo.com",
                          "a_a@foo.com",
                          " b@foo.c1m"};
     Console.WriteLine ("Checking conformance to email format using regex {0}", r);
     foreach (string s in strings)
     if (r.IsMatch(s)) {
        Console.WriteLine ("This is a valid email address: {0}", s);
     }
     else {
        Console.WriteLine ("This is not a valid email address: {0}", s);
     }
  }

  private static void SplitExample() {
     Regex r = new Regex(@"[ ,;:]+");
     char[] charSeparators = new char[] {' ', ',', ';', ':'};
     string line = "A nice, simple, short example";
     Console.WriteLine("String splitting");
     string[] result;
     // Each pair of adjacent separators, such as ", ", yields an empty element, so an empty string
     // appears between "nice" and "simple".
     result = line.Split(charSeparators);
     // Split a string delimited by characters and display each element.
     foreach(string s in result) {
        Console.WriteLine("  >>{0}<<", s);
     }

     Console.WriteLine("Regex splitting");
     // Now split string using regex
     result = r.Split(line);
     foreach(string s in result) {
        Console.WriteLine("  >>{0}<<", s);
     }
  }

  private static void ReplaceExample() {
     Regex r = new Regex(@"[0-9]+");
     string line = "Some numbers here 12 83.57 -13 000";
     Console.WriteLine ("The input is {0}", line);
     // Each digit run becomes a single "0": "83.57" gives "0.0" and "-13" gives "-0".
     Console.WriteLine ("The output is {0}", r.Replace(line,"0"));
  }

}

}
