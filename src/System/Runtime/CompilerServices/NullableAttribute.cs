/*
 * Defines an internal attribute holding nullability flags as a byte array, built from one byte or
 * an array, with all warnings disabled in this file.
 */
#pragma warning disable

using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Wraps the single byte in a one-element array so NullableFlags is an array either way.
        /// </summary>
        public NullableAttribute(byte a) {NullableFlags = new byte[]{a};}

        public NullableAttribute(byte[] a) {NullableFlags = a;}
    }
}
