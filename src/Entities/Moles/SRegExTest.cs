/*
 * Moles stub subclass of RegExTest that carries a CallBase flag and an instance behavior, and
 * falls back to the framework's current behavior whenever no instance behavior has been assigned.
 */
namespace Reggie.BLL.Entities.Moles {
    using System.Diagnostics;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Stubs;
    
    
    [StubClass(typeof(Reggie.BLL.Entities.RegExTest))]
    [DebuggerDisplay("Stub = RegExTest")]
    [DebuggerNonUserCode]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Classes that are automatically generated end up with high coupling.")]
    public class SRegExTest : Reggie.BLL.Entities.RegExTest, IPartialStub {
        
        /// <summary>
        /// Backing field for CallBase; it starts false, since nothing in the constructor sets it.
        /// </summary>
        private bool __callBase;
        
        private Microsoft.Moles.Framework.Behaviors.IBehavior __instanceBehavior;
        
        public SRegExTest() {
            // InitializeStub has an empty body, so construction adds nothing beyond RegExTest's
            // parameterless constructor.
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.__callBase;
            }
            set {
                this.__callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        public Microsoft.Moles.Framework.Behaviors.IBehavior InstanceBehavior {
            get {
                // An unassigned field yields the framework's current behavior instead of null.
                return Microsoft.Moles.Framework.BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
    }
}
