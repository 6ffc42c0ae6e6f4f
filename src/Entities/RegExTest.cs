namespace Reggie.BLL.Entities
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Tries a regular expression pattern on a test string.
    /// </summary>
    public class RegExTest
    {
        
        public string Pattern { get; set; }
        
        public string TestString { get; set; }
        
        /// <summary>
        /// Gives every match of Pattern in TestString, one a line, or the parser's message when
        /// Pattern is not a valid regular expression.
        /// </summary>
        public string TryPatternMatch()
        {
            try
            {
                return string.Join(Environment.NewLine, Regex.Matches(this.TestString, this.Pattern).Select(m => m.Value));
            }
            catch (ArgumentException e)
            {
                return e.Message;
            }
        }
    }
}
