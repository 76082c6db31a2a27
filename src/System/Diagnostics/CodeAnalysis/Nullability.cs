using System;

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>Specifies that null is allowed as an input even if the corresponding type disallows it.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class AllowNullAttribute : Attribute
    {
        /// <summary>
        /// The compiler recognises these hints only by this exact namespace and name, so neither
        /// may change. Keeping them internal means this copy cannot clash with the platform's own
        /// or another assembly's copy.
        /// </summary>
        public AllowNullAttribute() { }
    }
    /// <summary>Specifies that null is disallowed as an input even if the corresponding type allows it.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class DisallowNullAttribute : Attribute
    {
        public DisallowNullAttribute() { }
    }
    /// <summary>Specifies that an output may be null even if the corresponding type disallows it.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class MaybeNullAttribute : Attribute
    {
        public MaybeNullAttribute() { }
    }
    /// <summary>Specifies that an output will not be null even if the corresponding type allows it.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class NotNullAttribute : Attribute
    {
        public NotNullAttribute() { }
    }
    
    /// <summary>Specifies that the method doesn't return normally (can't return).</summary>
    /// <remarks>
    /// When applied to a method that returns a value, the method will never return any value.
    /// In particular, it will not return null even if the return type is a null-able reference type.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    internal sealed class DoesNotReturnAttribute : Attribute
    {
        /// <summary>
        /// Code after a call to a method marked with this is treated as unreachable by null
        /// analysis.
        /// </summary>
        public DoesNotReturnAttribute() { }
    }

}
