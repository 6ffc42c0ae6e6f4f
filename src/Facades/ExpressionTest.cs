namespace Reggie.BLL.Facades
{
    using Reggie.BLL.Entities;
    
    
    /// <summary>
    /// Facade over RegExTest.
    /// </summary>
    public static class ExpressionTest
    {
        
        /// <summary>
        /// Tries pattern on testString through a RegExTest.
        /// </summary>
        public static string TryIt(string pattern, string testString)
        {
            RegExTest test = new RegExTest { Pattern = pattern, TestString = testString };
            return test.TryPatternMatch();
        }
    }
}
