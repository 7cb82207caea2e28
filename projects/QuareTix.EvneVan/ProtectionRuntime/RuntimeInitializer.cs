/*
 * Holds empty static, instance and type initializers, each marked NoInlining so the JIT keeps
 * calls to them as separate methods.
 */
using System.Runtime.CompilerServices;

namespace ProtectionRuntime
{
	internal class RuntimeInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeInitializer()
		{
		}

		private static bool initialized;
	}
}
