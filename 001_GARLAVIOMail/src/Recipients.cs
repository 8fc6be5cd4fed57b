/*
 * Keeps an ordered list of Recipient objects on top of CollectionBase, so every call rejects null
 * and the indexer returns a Recipient without a cast.
 */
using System;
using System.Collections;
namespace GARLAVIO.Mail
{
	public class Recipients : CollectionBase
	{
		public int Add(Recipient value)
		{
			return(List.Add(value));
		}
		public void AddRange(Recipient[] values)
		{
			foreach(Recipient value in values)
			{
				Add(value);
			}
		}
		/// <summary>
		/// Matches by Equals; CollectionBase throws if the value is not present in the list.
		/// </summary>
		public void Remove(Recipient value)
		{
			List.Remove(value);
		}
		public void Insert(int index, Recipient value)
		{
			List.Insert(index, value);
		}
		public bool Contains(Recipient value)
		{
			return(List.Contains(value));
		}
		public Recipient this[int index]
		{
			get
			{
				return(List[index] as Recipient);
			}
		}
		public int IndexOf(Recipient value)
		{
			return(List.IndexOf(value));
		}
	}
}
