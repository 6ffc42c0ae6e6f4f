namespace Reggie.BLL.Entities.Moles
{
    using System;
    
    
    /// <summary>
    /// Type moles for RegExTest.
    /// </summary>
    [global::Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(RegExTest))]
    [System.Diagnostics.DebuggerDisplay("Mole = RegExTest")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class MRegExTest : global::Microsoft.Moles.Framework.Moles.MoleBase<RegExTest>
    {
        
        /// <summary>
        /// Initializes a new instance of the mole class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public MRegExTest() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the mole class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public MRegExTest(RegExTest instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets all moled members to obey not implemented behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void BehaveAsNotImplemented()
        {
            // Same as for ExpressionTest: members without a mole body fall back to the
            // NotImplemented behavior, for all RegExTest instances.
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
                // The behavior is attached to the type, so it also covers instances that were
                // never wrapped in an MRegExTest.
                global::Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(RegExTest), value);
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<RegExTest> Constructor
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The null instance makes the constructor detour apply to every RegExTest built;
                // the empty type array selects the parameterless constructor only.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, ".ctor", new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> PatternGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Pattern", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // UnCurry turns the instance-free delegate into one taking the RegExTest as first
                // argument, the shape the runtime calls; this.Instance limits the detour to the
                // wrapped object.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<RegExTest, string>(value), typeof(RegExTest), this.Instance, "get_Pattern", new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> PatternSetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Pattern", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The test supplies an Action of string; UnCurry adds the receiving instance so
                // the runtime can call it as set_Pattern on that object.
                // Binding to this.Instance means other RegExTest objects keep their own setter
                // behavior.
                // One parameter of type string; a different array would select no matching
                // set_Pattern.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<RegExTest, string>(value), typeof(RegExTest), this.Instance, "set_Pattern", new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> TestStringGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_TestString", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // Detour for get_TestString on this mole's instance only; the empty type array
                // matches the parameterless getter.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<RegExTest, string>(value), typeof(RegExTest), this.Instance, "get_TestString", new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> TestStringSetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_TestString", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // Shaped like the Pattern setter: the single string argument is kept and the
                // instance is added in front.
                // The detour is limited to the wrapped object; use
                // AllInstances.TestStringSetString to cover every object.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<RegExTest, string>(value), typeof(RegExTest), this.Instance, "set_TestString", new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Sets the body of the mole method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> TryPatternMatch
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("TryPatternMatch", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // TryPatternMatch takes no parameters and returns a string; the detour applies to
                // the wrapped instance only.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<RegExTest, string>(value), typeof(RegExTest), this.Instance, "TryPatternMatch", new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Provides stubs for all instance methods of the type.
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Sets the body of the mole method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<RegExTest, string> PatternGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Pattern", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // A null instance registers the detour for every RegExTest; the delegate
                    // already takes the instance as its first argument, so no UnCurry is needed.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, "get_Pattern", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the body of the mole method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<RegExTest, string> PatternSetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Pattern", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // The value is passed on as given, because for all instances the test delegate
                    // must receive the receiving object itself.
                    // Null instance: every RegExTest's set_Pattern call goes to this delegate,
                    // whichever object receives it.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, "set_Pattern", new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// Sets the body of the mole method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<RegExTest, string> TestStringGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_TestString", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // Replaces get_TestString on every instance; the delegate receives the
                    // instance being read.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, "get_TestString", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the body of the mole method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<RegExTest, string> TestStringSetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_TestString", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // Same shape as AllInstances.PatternSetString, but registered for
                    // set_TestString.
                    // Registered with a null instance, so the detour is not limited to one object.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, "set_TestString", new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// Sets the body of the mole method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<RegExTest, string> TryPatternMatch
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("TryPatternMatch", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // Replaces TryPatternMatch on all instances; each call gets the target object
                    // as the delegate's argument.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RegExTest), null, "TryPatternMatch", new global::System.Type[0]);
                }
            }
        }
    }
}
