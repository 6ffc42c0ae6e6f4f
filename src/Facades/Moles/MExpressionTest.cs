namespace Reggie.BLL.Facades.Moles
{
    using System;
    
    
    /// <summary>
    /// Type moles for ExpressionTest.
    /// </summary>
    [global::Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(ExpressionTest))]
    [System.Diagnostics.DebuggerDisplay("Mole = ExpressionTest")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public sealed class MExpressionTest : global::Microsoft.Moles.Framework.Moles.MoleBase
    {
        
        /// <summary>
        /// Initializes a new instance of the mole class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private MExpressionTest() : 
                base(typeof(ExpressionTest))
        {
        }
        
        /// <summary>
        /// Sets all moled members to obey not implemented behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void BehaveAsNotImplemented()
        {
            // Attaches the NotImplemented behavior to the whole type, so any member of
            // ExpressionTest without its own mole body is handled by that behavior.
            Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets all moles to obey specified behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                // The behavior is attached by type, not by instance, so it applies to every call
                // of an ExpressionTest member that has no mole body set.
                global::Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(ExpressionTest), value);
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static global::Microsoft.Moles.Framework.MolesDelegates.Func<string, string, string> TryItStringString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("TryIt", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Static | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                // The runtime finds the target by name plus exact parameter types; both entries
                // must stay typeof(string) to select the TryIt(string, string) overload.
                // The public static binding matches the MoleMethodAttribute above; if the two
                // disagree, the delegate is registered against a different method than the one the
                // attribute names.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(value, typeof(ExpressionTest), "TryIt", new global::System.Type[] { typeof(string), typeof(string) });
            }
        }
    }
}
