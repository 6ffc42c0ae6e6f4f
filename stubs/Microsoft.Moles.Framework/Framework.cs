// Stands in for the Moles isolation framework, which no registry serves: behaviors, delegate
// types and helpers that the mole and stub types call.
namespace Microsoft.Moles.Framework
{
    using System;
    using System.Reflection;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Moles;
    
    
    public static class MoleBehaviors
    {
        
        /// <summary>
        /// Throws NotImplementedException for every member without a mole body.
        /// </summary>
        public static IMoleBehavior NotImplemented { get; } = new NotImplementedBehavior();
        
        /// <summary>
        /// Lets behavior decide for every public method, accessor and constructor that type
        /// declares and that has no mole body; a null behavior lets the real code run again.
        /// </summary>
        public static void AttachToType(Type type, IMoleBehavior behavior)
        {
            if (behavior == null)
            {
                MoleRuntime.behaviors.Remove(type);
                return;
            }
            MoleRuntime.behaviors[type] = behavior;
            foreach (MethodBase member in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                MoleRuntime.Detour(member);
            }
            foreach (MethodBase member in type.GetConstructors())
            {
                MoleRuntime.Detour(member);
            }
        }
        
        private sealed class NotImplementedBehavior : IMoleBehavior
        {
            
            public object Invoke(MethodBase member, object instance, object[] arguments)
            {
                throw new NotImplementedException(member.DeclaringType.Name + "." + member.Name);
            }
        }
    }
    
    public static class MolesDelegates
    {
        
        public delegate TResult Func<TResult>();
        
        public delegate TResult Func<T1, TResult>(T1 arg1);
        
        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
        
        public delegate void Action<T1>(T1 arg1);
        
        public delegate void Action<T1, T2>(T1 arg1, T2 arg2);
    }
    
    public static class MolesExtensions
    {
        
        /// <summary>
        /// Makes a delegate that takes the instance first, ignores it and calls body.
        /// </summary>
        public static MolesDelegates.Func<T, TResult> UnCurry<T, TResult>(this MolesDelegates.Func<TResult> body)
        {
            return body == null ? null : (T instance) => body();
        }
        
        public static MolesDelegates.Action<T, T1> UnCurry<T, T1>(this MolesDelegates.Action<T1> body)
        {
            return body == null ? null : (T instance, T1 arg1) => body(arg1);
        }
    }
    
    public static class BehavedBehaviors
    {
        
        /// <summary>
        /// The run's default behavior; null until a caller sets it.
        /// </summary>
        public static IBehavior Current { get; set; }
        
        public static IBehavior GetValueOrCurrent(IBehavior behavior)
        {
            return behavior ?? Current;
        }
    }
}

namespace Microsoft.Moles.Framework.Behaviors
{
    
    public interface IBehavior
    {
    }
}

namespace Microsoft.Moles.Framework.Stubs
{
    using System;
    
    
    public sealed class StubClassAttribute : Attribute
    {
        
        public StubClassAttribute(Type stubbedType)
        {
        }
    }
    
    public interface IPartialStub
    {
    }
}
