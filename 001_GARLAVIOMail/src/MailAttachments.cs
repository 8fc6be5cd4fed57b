/*
 * Stores MailAttachment objects in insertion order through CollectionBase, which rejects null, and
 * adds a lookup that returns the stored attachment equal to a given one.
 */
using System;
using System.Collections;
namespace GARLAVIO.Mail
{
	public class MailAttachments : CollectionBase
	{
		public int Add(MailAttachment value)
		{
			return(List.Add(value));
		}
		public void AddRange(MailAttachment[] values)
		{
			foreach(MailAttachment value in values)
			{
				Add(value);
			}
		}
		public void Remove(MailAttachment value)
		{
			List.Remove(value);
		}
		public void Insert(int index, MailAttachment value)
		{
			List.Insert(index, value);
		}
		public bool Contains(MailAttachment value)
		{
			return(List.Contains(value));
		}
		public MailAttachment this[int index]
		{
			get
			{
				return(List[index] as MailAttachment);
			}
		}
		/// <summary>
		/// Casts the key to MailAttachment, so another type throws InvalidCastException; an absent
		/// attachment gives IndexOf -1 and the list then throws ArgumentOutOfRangeException.
		/// </summary>
		public MailAttachment this[object value]
		{
			get
			{
				return(List[IndexOf((MailAttachment)value)] as MailAttachment);
			}
		}
		public int IndexOf(MailAttachment value)
		{
			return(List.IndexOf(value));
		}
	}
}
