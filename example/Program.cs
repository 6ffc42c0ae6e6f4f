/*
 * Runs two RegExTest objects and the ExpressionTest facade three times: with their real code, then
 * with moles replacing TryPatternMatch for one object, for every object and for TryIt, and finally
 * after every mole is cleared again. Each round prints its results under a title.
 */
namespace Reggie.BLL.Example
{
    using System;
    using Reggie.BLL.Entities;
    using Reggie.BLL.Entities.Moles;
    using Reggie.BLL.Facades;
    using Reggie.BLL.Facades.Moles;
    
    
    public static class Program
    {
        
        public static void Main()
        {
            RegExTest dates = new RegExTest { Pattern = @"\d{4}-\d{2}", TestString = "from 2026-12 to 2027-01" };
            RegExTest words = new RegExTest { Pattern = @"\b\w{5}\b", TestString = "a quick brown fox" };
            Print("real", dates, words);
            
            // The mole for dates alone is kept in a variable, because clearing it later needs this
            // same mole object.
            MRegExTest mole = new MRegExTest(dates) { TryPatternMatch = () => "moled: this object only" };
            MRegExTest.AllInstances.TryPatternMatch = r => "moled: every object, pattern " + r.Pattern;
            MExpressionTest.TryItStringString = (pattern, testString) => "moled: TryIt(" + pattern + ", " + testString + ")";
            // dates prints its own mole's text, since its own mole is asked before the
            // all-instances one; words prints the all-instances text with its pattern.
            Print("moled", dates, words);
            
            mole.TryPatternMatch = null;
            MRegExTest.AllInstances.TryPatternMatch = null;
            MExpressionTest.TryItStringString = null;
            Print("undone", dates, words);
        }
        
        private static void Print(string title, RegExTest dates, RegExTest words)
        {
            Console.WriteLine("== " + title);
            Console.WriteLine(dates.TryPatternMatch());
            Console.WriteLine(words.TryPatternMatch());
            // "(ab" is not a valid regular expression, so the real TryIt prints the parser's
            // message rather than a match.
            Console.WriteLine(ExpressionTest.TryIt("(ab", "ab"));
        }
    }
}
