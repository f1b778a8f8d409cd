/*
 * Provides two reflection helpers: one builds an object from a type name, and the other turns any
 * array into an object array.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
	using System.Xml.Serialization;

	public class Instance
	{

		public Instance()
		{
		}

		/// <summary>
		/// Returns null when the name does not resolve to a type or construction throws, for
		/// example when there is no public parameterless constructor.
		/// </summary>
		public object Create(string name)
		{
			try
			{
				Type type = Type.GetType(name);
				if (null == type)
				{
					return (null);
				}
				return (type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null));
			}
			catch
			{
				return (null);
			}
		}

		public object[] Separate(object obj)
		{
			if (null == obj)
			{
				return (null);
			}
			if (false == obj.GetType().IsArray)
			{
				return (null);
			}
			// Value-type arrays such as int[] and multi-dimensional arrays are copied element by element.
			return (obj as object[] ?? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>((Array) obj)));
		}
	}

}
