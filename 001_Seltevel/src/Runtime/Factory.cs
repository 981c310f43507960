/*
 * Creates an instance of a type, preferring a public static Create method returning exactly that
 * type, otherwise its parameterless constructor.
 */
using System;
using System.Reflection;

namespace Seltevel.Runtime;

internal sealed class Factory
{
	public static object Create(Type type)
	{
		MethodInfo method = type.GetMethod("Create", BindingFlags.Static | BindingFlags.Public);
		if ((object)method != null && method.ReturnType == type)
		{
			return method.Invoke(null, null);
		}
		return Activator.CreateInstance(type);
	}
}
