/*
 * Checks RegExTest.TryPatternMatch and the TryIt facade against real regular expressions: several
 * matches joined by Environment.NewLine, an empty string when nothing matches, and the parser's
 * message for an unbalanced pattern.
 */
namespace Reggie.BLL.Tests
{
    using System;
    using Reggie.BLL.Entities;
    using Reggie.BLL.Facades;
    using Xunit;
    
    
    public class RegExTestTests
    {
        
        [Fact]
        public void TryPatternMatchGivesEveryMatchOneALine()
        {
            // \d+ in a12b3 matches 12 and 3, which are joined by a new line.
            Assert.Equal("12" + Environment.NewLine + "3", new RegExTest { Pattern = @"\d+", TestString = "a12b3" }.TryPatternMatch());
            Assert.Equal("", new RegExTest { Pattern = @"\d", TestString = "abc" }.TryPatternMatch());
            Assert.Contains("Not enough )'s", new RegExTest { Pattern = "(ab", TestString = "ab" }.TryPatternMatch());
        }
        
        [Fact]
        public void TryItGoesThroughARegExTest()
        {
            Assert.Equal("ab" + Environment.NewLine + "ab", ExpressionTest.TryIt("ab", "abcab"));
            Assert.Equal("", ExpressionTest.TryIt("x", "abc"));
            Assert.Contains("Not enough )'s", ExpressionTest.TryIt("(ab", "ab"));
        }
    }
}
