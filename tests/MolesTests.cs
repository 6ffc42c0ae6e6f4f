/*
 * Checks the moles of RegExTest and ExpressionTest: one object's mole, the all-instances mole, a
 * constructor mole, a not-implemented behavior overridden by mole bodies, a static TryIt mole, and
 * the SRegExTest stub's fallback to the current behavior. Each test sets its moles and asserts
 * inside try, then clears every mole to null in finally, because a mole stays in force for the
 * whole process. The assertions after finally check that the real code runs again.
 */
namespace Reggie.BLL.Tests
{
    using System;
    using Microsoft.Moles.Framework;
    using Reggie.BLL.Entities;
    using Reggie.BLL.Entities.Moles;
    using Reggie.BLL.Facades;
    using Reggie.BLL.Facades.Moles;
    using Xunit;
    
    
    public class MolesTests
    {
        
        [Fact]
        public void AMoleDetoursItsOwnInstanceOnly()
        {
            RegExTest moled = new RegExTest { Pattern = "a", TestString = "aa" };
            RegExTest other = new RegExTest { Pattern = "a", TestString = "aa" };
            string set = null;
            // Because the setters are moled, assigning x and y never stores them; the bodies chain
            // into set instead, giving "pattern x, test y".
            MRegExTest mole = new MRegExTest(moled)
            {
                PatternGet = () => "p",
                PatternSetString = v => set = "pattern " + v,
                TestStringGet = () => "t",
                TestStringSetString = v => set += ", test " + v,
                TryPatternMatch = () => "moled",
            };
            // A mole made without an object gives its own RegExTest through Instance.
            MRegExTest fresh = new MRegExTest { TryPatternMatch = () => "fresh" };
            try
            {
                moled.Pattern = "x";
                moled.TestString = "y";
                Assert.Equal("pattern x, test y", set);
                Assert.Equal(("p", "t", "moled"), (moled.Pattern, moled.TestString, moled.TryPatternMatch()));
                Assert.Equal("fresh", fresh.Instance.TryPatternMatch());
                // other has no mole, so its setter stores b, and TryPatternMatch finds no b in aa,
                // giving an empty string.
                other.Pattern = "b";
                Assert.Equal(("b", "aa", ""), (other.Pattern, other.TestString, other.TryPatternMatch()));
            }
            finally
            {
                mole.PatternGet = null;
                mole.PatternSetString = null;
                mole.TestStringGet = null;
                mole.TestStringSetString = null;
                mole.TryPatternMatch = null;
                fresh.TryPatternMatch = null;
            }
            // Once the getters are cleared, the stored values a and aa show again, because the
            // moled setters never changed them.
            Assert.Equal(("a", "aa"), (moled.Pattern, moled.TestString));
        }
        
        [Fact]
        public void AllInstancesDetoursEveryObjectAfterItsOwnMole()
        {
            RegExTest own = new RegExTest();
            MRegExTest mole = new MRegExTest(own) { TryPatternMatch = () => "own" };
            string set = null;
            MRegExTest.AllInstances.PatternGet = r => "p";
            MRegExTest.AllInstances.PatternSetString = (r, v) => set = "pattern " + v;
            MRegExTest.AllInstances.TestStringGet = r => "t";
            MRegExTest.AllInstances.TestStringSetString = (r, v) => set += ", test " + v;
            // The body reads r.Pattern and r.TestString, which go through the all-instances
            // getters, so any object gives p + t = pt.
            MRegExTest.AllInstances.TryPatternMatch = r => r.Pattern + r.TestString;
            try
            {
                // The object is built after the moles are set, so its initializer's assignments go
                // to the moled setters.
                RegExTest any = new RegExTest { Pattern = "x", TestString = "y" };
                Assert.Equal("pattern x, test y", set);
                Assert.Equal(("p", "t", "pt"), (any.Pattern, any.TestString, any.TryPatternMatch()));
                // TryIt builds its own RegExTest, so the all-instances mole reaches it too and
                // gives pt instead of a.
                Assert.Equal("pt", ExpressionTest.TryIt("a", "a"));
                Assert.Equal("own", own.TryPatternMatch());
            }
            finally
            {
                MRegExTest.AllInstances.PatternGet = null;
                MRegExTest.AllInstances.PatternSetString = null;
                MRegExTest.AllInstances.TestStringGet = null;
                MRegExTest.AllInstances.TestStringSetString = null;
                MRegExTest.AllInstances.TryPatternMatch = null;
                mole.TryPatternMatch = null;
            }
            Assert.Equal("a", ExpressionTest.TryIt("a", "a"));
        }
        
        [Fact]
        public void ConstructorMoleRunsInPlaceOfTheConstructor()
        {
            // The body gets the new object and sets its Pattern in place of the real constructor.
            MRegExTest.Constructor = r => r.Pattern = "built";
            try
            {
                Assert.Equal("built", new RegExTest().Pattern);
            }
            finally
            {
                MRegExTest.Constructor = null;
            }
            // With the mole cleared, the real constructor runs and leaves Pattern null.
            Assert.Null(new RegExTest().Pattern);
        }
        
        [Fact]
        public void NotImplementedRegExTestThrowsUnlessMoled()
        {
            // From here, every RegExTest member without a mole body throws
            // NotImplementedException, including the constructor.
            MRegExTest.BehaveAsNotImplemented();
            MRegExTest mole = new MRegExTest { PatternGet = () => "p" };
            try
            {
                Assert.Equal("p", mole.Instance.Pattern);
                Assert.Throws<NotImplementedException>(() => mole.Instance.TryPatternMatch());
                Assert.Throws<NotImplementedException>(() => new RegExTest());
            }
            finally
            {
                // Clearing Behavior lets the real code run again; TryIt below then builds a
                // RegExTest, which would throw if the behavior stayed.
                MRegExTest.Behavior = null;
                mole.PatternGet = null;
            }
            Assert.Equal("a", ExpressionTest.TryIt("a", "a"));
        }
        
        [Fact]
        public void TryItMoleRunsInPlaceOfTryIt()
        {
            MExpressionTest.TryItStringString = (p, t) => p + t;
            try
            {
                Assert.Equal("ab", ExpressionTest.TryIt("a", "b"));
            }
            finally
            {
                MExpressionTest.TryItStringString = null;
            }
            // Without the mole, pattern a finds no match in b, so the result is empty.
            Assert.Equal("", ExpressionTest.TryIt("a", "b"));
        }
        
        [Fact]
        public void NotImplementedTryItThrowsUnlessMoled()
        {
            MExpressionTest.BehaveAsNotImplemented();
            try
            {
                Assert.Throws<NotImplementedException>(() => ExpressionTest.TryIt("a", "a"));
                // A body set after the behavior still wins, because bodies are looked up before
                // the type's behavior.
                MExpressionTest.TryItStringString = (p, t) => "moled";
                Assert.Equal("moled", ExpressionTest.TryIt("a", "a"));
            }
            finally
            {
                MExpressionTest.TryItStringString = null;
                MExpressionTest.Behavior = null;
            }
            Assert.Equal("a", ExpressionTest.TryIt("a", "a"));
        }
        
        [Fact]
        public void StubWorksAsARegExTestAndFallsBackToTheCurrentBehavior()
        {
            // With no behavior set, the stub keeps its property values and runs the real
            // TryPatternMatch, which finds two b's in abb and returns them one per line.
            SRegExTest stub = new SRegExTest { Pattern = "b", TestString = "abb" };
            Assert.Equal("b" + Environment.NewLine + "b", stub.TryPatternMatch());
            Assert.False(stub.CallBase);
            BehavedBehaviors.Current = MoleBehaviors.NotImplemented;
            try
            {
                // The stub has no InstanceBehavior of its own, so it reports the run's current
                // behavior.
                Assert.Same(MoleBehaviors.NotImplemented, stub.InstanceBehavior);
                stub.InstanceBehavior = MoleBehaviors.NotImplemented;
                BehavedBehaviors.Current = null;
                // Once it is set on the stub itself, InstanceBehavior no longer follows Current,
                // which is now null.
                Assert.Same(MoleBehaviors.NotImplemented, stub.InstanceBehavior);
            }
            finally
            {
                BehavedBehaviors.Current = null;
            }
        }
    }
}
