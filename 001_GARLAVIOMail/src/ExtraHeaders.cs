/*
 * Holds the extra header entries in insertion order; each method passes straight to
 * CollectionBase's list, which refuses null.
 */
using System;
using System.Collections;
namespace GARLAVIO.Mail
{
	public class ExtraHeaders : CollectionBase
	{
		public int Add(ExtraHeader value)
		{
			return(List.Add(value));
		}
		/// <summary>
		/// Adds one at a time, so if an element fails validation the earlier ones stay in the list.
		/// </summary>
		public void AddRange(ExtraHeader[] values)
		{
			foreach(ExtraHeader value in values)
			{
				Add(value);
			}
		}
		public void Remove(ExtraHeader value)
		{
			List.Remove(value);
		}
		public void Insert(int index, ExtraHeader value)
		{
			List.Insert(index, value);
		}
		public bool Contains(ExtraHeader value)
		{
			return(List.Contains(value));
		}
		public ExtraHeader this[int index]
		{
			get
			{
				return(List[index] as ExtraHeader);
			}
		}
		public int IndexOf(ExtraHeader value)
		{
			return(List.IndexOf(value));
		}
	}
}
