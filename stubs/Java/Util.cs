// Stand-in for the java.util members that the project calls: Enumeration and Collections.list.
using System.Collections.Generic;

namespace Java.Util
{
	public interface IEnumeration
	{
		bool HasMoreElements { get; }

		Java.Lang.Object NextElement();
	}

	public static class Collections
	{
		public static IList<Java.Lang.Object> List(IEnumeration e)
		{
			var list = new List<Java.Lang.Object>();
			while (e.HasMoreElements)
				list.Add(e.NextElement());
			return list;
		}
	}

	internal sealed class Enumeration : Java.Lang.Object, IEnumeration
	{
		private readonly Queue<Java.Lang.Object> _elements;

		internal Enumeration(IEnumerable<Java.Lang.Object> elements) { _elements = new Queue<Java.Lang.Object>(elements); }

		public bool HasMoreElements => _elements.Count > 0;

		/// <summary>
		/// Past the last element this throws InvalidOperationException, where Java's nextElement
		/// throws NoSuchElementException.
		/// </summary>
		public Java.Lang.Object NextElement() => _elements.Dequeue();
	}
}
