/*
 * Declares an internal class whose static constructor, instance constructor and Initialize method
 * have empty bodies and are marked NoInlining, so calls to them are not inlined.
 */
using System.Runtime.CompilerServices;

namespace RuntimeSupport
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

		private static bool isInitialized;
	}
}
