// Stands in for the Moles isolation framework, which no registry serves: the mole types and the
// runtime that detours moled members, through Lib.Harmony, to mole bodies and behaviors.
namespace Microsoft.Moles.Framework.Moles
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using HarmonyLib;
    
    
    public sealed class MoleClassAttribute : Attribute
    {
        
        public MoleClassAttribute(Type moledType)
        {
        }
    }
    
    public sealed class MoleMethodAttribute : Attribute
    {
        
        public MoleMethodAttribute(string name, MoleBindingFlags flags)
        {
        }
    }
    
    [Flags]
    public enum MoleBindingFlags
    {
        Public = 1,
        Instance = 2,
        Static = 4,
    }
    
    /// <summary>
    /// Decides what a member of a type does when it has no mole body.
    /// </summary>
    public interface IMoleBehavior : global::Microsoft.Moles.Framework.Behaviors.IBehavior
    {
        
        /// <summary>
        /// Runs in place of member, called on instance (null when static) with arguments.
        /// </summary>
        object Invoke(MethodBase member, object instance, object[] arguments);
    }
    
    public abstract class MoleBase
    {
        
        protected MoleBase(Type moledType)
        {
        }
    }
    
    /// <summary>
    /// Moles one instance of T.
    /// </summary>
    public abstract class MoleBase<T> : MoleBase
    {
        
        /// <summary>
        /// Moles a new T whose constructor does not run, since it may be moled or not implemented.
        /// </summary>
        protected MoleBase() : 
                this((T)RuntimeHelpers.GetUninitializedObject(typeof(T)))
        {
        }
        
        protected MoleBase(T instance) : 
                base(typeof(T))
        {
            this.Instance = instance;
        }
        
        public T Instance { get; }
    }
    
    /// <summary>
    /// Keeps the mole bodies, and detours each moled member to its body or to its type's behavior.
    /// </summary>
    public static class MoleRuntime
    {
        
        private static readonly Harmony harmony = new Harmony("Microsoft.Moles.Framework");
        
        private static readonly HashSet<MethodBase> patched = new HashSet<MethodBase>();
        
        /// <summary>
        /// Mole bodies by member and instance; a null instance stands for every instance.
        /// </summary>
        private static readonly Dictionary<(MethodBase, object), Delegate> bodies = new Dictionary<(MethodBase, object), Delegate>();
        
        internal static readonly Dictionary<Type, IMoleBehavior> behaviors = new Dictionary<Type, IMoleBehavior>();
        
        /// <summary>
        /// Sets, or removes when body is null, the body of a public instance method or constructor
        /// (".ctor") for instance, or for every instance when it is null.
        /// </summary>
        public static void SetMolePublicInstance(Delegate body, Type type, object instance, string name, Type[] parameterTypes)
        {
            MethodBase member = name == ".ctor" ? type.GetConstructor(parameterTypes) : type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, parameterTypes, null);
            SetMole(body, member, instance);
        }
        
        public static void SetMolePublicStatic(Delegate body, Type type, string name, Type[] parameterTypes)
        {
            SetMole(body, type.GetMethod(name, BindingFlags.Public | BindingFlags.Static, null, parameterTypes, null), null);
        }
        
        private static void SetMole(Delegate body, MethodBase member, object instance)
        {
            if (body == null)
            {
                bodies.Remove((member, instance));
                return;
            }
            bodies[(member, instance)] = body;
            Detour(member);
        }
        
        /// <summary>
        /// Patches member, once, so that each call asks for a mole body or behavior first.
        /// </summary>
        internal static void Detour(MethodBase member)
        {
            if (patched.Add(member))
            {
                bool returns = member is MethodInfo method && method.ReturnType != typeof(void);
                harmony.Patch(member, new HarmonyMethod(typeof(MoleRuntime), returns ? nameof(PrefixWithResult) : nameof(Prefix)));
            }
        }
        
        private static bool PrefixWithResult(object __instance, object[] __args, MethodBase __originalMethod, ref object __result)
        {
            return RunsReal(__instance, __args, __originalMethod, out __result);
        }
        
        private static bool Prefix(object __instance, object[] __args, MethodBase __originalMethod)
        {
            return RunsReal(__instance, __args, __originalMethod, out _);
        }
        
        /// <summary>
        /// Runs the body for instance, else the one for every instance, else the type's behavior,
        /// and gives false with its result; gives true, so the real code runs, when there is none.
        /// </summary>
        private static bool RunsReal(object instance, object[] arguments, MethodBase member, out object result)
        {
            result = null;
            if (bodies.TryGetValue((member, instance), out Delegate body) || bodies.TryGetValue((member, null), out body))
            {
                result = body.DynamicInvoke(member.IsStatic ? arguments : arguments.Prepend(instance).ToArray());
                return false;
            }
            if (behaviors.TryGetValue(member.DeclaringType, out IMoleBehavior behavior))
            {
                result = behavior.Invoke(member, instance, arguments);
                return false;
            }
            return true;
        }
    }
}
