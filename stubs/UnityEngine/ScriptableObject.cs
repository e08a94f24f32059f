// Stands in for Unity's ScriptableObject: CreateInstance fills a new asset as Unity's serializer does.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class ScriptableObject
	{
		/// <summary>
		/// This version needs a public parameterless constructor through new(), which Unity's
		/// CreateInstance does not require.
		/// </summary>
		public static T CreateInstance<T>() where T : ScriptableObject, new()
		{
			T instance = new T();
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				Type type = field.FieldType;
				if (field.GetValue(instance) != null)
				{
					continue;
				}
				if (type.IsArray)
				{
					field.SetValue(instance, Array.CreateInstance(type.GetElementType(), 0));
				}
				else if (type.IsClass && type != typeof(string) && type.IsDefined(typeof(SerializableAttribute), false))
				{
					field.SetValue(instance, Activator.CreateInstance(type));
				}
			}
			return instance;
		}
	}
}
