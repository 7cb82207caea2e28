/*
 * Fills a type's static delegate fields by reflection. Each field's own metadata token, plus a
 * fixed offset, resolves the method its delegate is bound to.
 */
using System;

namespace RuntimeSupport
{
	internal class DelegateBinder
	{
		internal static System.Reflection.Module module;

		static DelegateBinder()
		{
			module = typeof(DelegateBinder).Assembly.ManifestModule;
		}

		internal static void BindDelegates(int typemdt)
		{
			Type type = DelegateBinder.module.ResolveType(33554432 + typemdt);
			foreach (System.Reflection.FieldInfo fieldInfo in type.GetFields())
			{
				System.Reflection.MethodInfo method = (System.Reflection.MethodInfo)DelegateBinder.module.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, method));
			}
		}

		internal delegate void ObjectHandler(object o);
	}
}
