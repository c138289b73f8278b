using System.ComponentModel;

namespace ZallaDor.Common
{
	public static class ExtraAttr
	{
		/// <summary>
		/// Gives the Description attribute text of an enum member, or its name when there is none.
		/// </summary>
		public static string DescriptionAttr<T>(this T source)
		{
			// A value with several names takes the name that has a Description (ToString may give another one).
			System.Reflection.FieldInfo fi = System.Linq.Enumerable.FirstOrDefault(source.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
				f => f.GetValue(null).Equals(source) && f.IsDefined(typeof(DescriptionAttribute), false)) ?? source.GetType().GetField(source.ToString());
			// A value that matches no single field, such as combined flags or an undefined number,
			// has no field and falls back to ToString.
			if (fi == null)
				return source.ToString();
			DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes != null && attributes.Length > 0)
				return attributes[0].Description;
			else
				return source.ToString();
		}
	}
}
