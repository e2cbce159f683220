using System;
using System.Collections.Generic;
using System.Linq;

namespace BrateRa.Common
{
	/// <summary>
	/// Marks a class as an extension point that plug-ins extend with <see cref="ExtensionOfAttribute"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExtensionPointAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a class as an extension of the given extension point.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class ExtensionOfAttribute : Attribute
	{
		public ExtensionOfAttribute(Type extensionPointClass)
		{
			ExtensionPointClass = extensionPointClass;
		}

		public Type ExtensionPointClass { get; }
	}

	/// <summary>
	/// An extension point: its extensions are the classes of the loaded assemblies that name it in an
	/// <see cref="ExtensionOfAttribute"/>, in the order they are declared.
	/// </summary>
	public abstract class ExtensionPoint
	{
		private static Dictionary<Type, List<Type>> _extensions;

		private static Dictionary<Type, List<Type>> Extensions
		{
			get
			{
				if (_extensions == null)
				{
					_extensions = AppDomain.CurrentDomain.GetAssemblies()
						.Where(a => !a.IsDynamic)
						.SelectMany(a =>
						{
							try { return a.GetTypes(); }
							catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
						})
						.Where(t => !t.IsAbstract)
						.SelectMany(t => t.GetCustomAttributes(typeof(ExtensionOfAttribute), false).Cast<ExtensionOfAttribute>()
							.Select(a => new { Point = a.ExtensionPointClass, Type = t }))
						.GroupBy(x => x.Point)
						.ToDictionary(g => g.Key, g => g.Select(x => x.Type).ToList());
				}
				return _extensions;
			}
		}

		/// <summary>
		/// Creates one instance of each extension of this point.
		/// </summary>
		public object[] CreateExtensions()
		{
			List<Type> types;
			if (!Extensions.TryGetValue(GetType(), out types))
				return new object[0];
			return types.Select(Activator.CreateInstance).ToArray();
		}

		/// <summary>
		/// Creates the first extension of this point; throws <see cref="NotSupportedException"/> where none is installed.
		/// </summary>
		public object CreateExtension()
		{
			var extension = CreateExtensions().FirstOrDefault();
			if (extension == null)
				throw new NotSupportedException(string.Format("No extension of {0} is installed.", GetType().FullName));
			return extension;
		}
	}

	/// <summary>
	/// An extension point whose extensions implement <typeparamref name="T"/>.
	/// </summary>
	public abstract class ExtensionPoint<T> : ExtensionPoint
	{
	}
}
