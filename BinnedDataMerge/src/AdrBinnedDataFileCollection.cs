/*
 * Keeps a list of binned data files where two entries count as the same file if their site and
 * station IDs match ignoring case and their comm ID and start time are equal. Adding such a
 * duplicate keeps whichever copy has more intervals.
 */
using System;
using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
	public class AdrBinnedDataFileCollection : List<AdrBinnedDataFile>
	{
		/// <summary>
		/// These members hide the List&lt;T&gt; ones with new, so they apply only when called
		/// through this type, not through a List&lt;T&gt; reference.
		/// </summary>
		public new void Add(AdrBinnedDataFile item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item", Resources.NullFileNotAllowed);
			}

			int existingIndex = IndexOf(item);
			if (existingIndex >= 0)
			{
				// A longer copy replaces the stored one at the same position. An equal or shorter
				// one is dropped silently.
				if (this[existingIndex].Data.Count < item.Data.Count)
				{
					this[existingIndex] = item;
				}
			}
			else
			{
				base.Add(item);
			}
		}

		public void Remove(int index)
		{
			if (index > Count-1 || index < 0)
			{
				throw new ArgumentException(Resources.InvalidIndex, "index");
			}

			RemoveAt(index);
		}

		public new bool Contains(AdrBinnedDataFile value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", Resources.NullValueNotAllowed);
			}

			bool found = base.Contains(value);

			if (!found)
			{
				if (IndexOf(value) >= 0)
				{
					found = true;
				}	
			}

			return found;
		}

		public new int IndexOf(AdrBinnedDataFile value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", Resources.NullValueNotAllowed);
			}

			int index = base.IndexOf(value);
			if (index < 0)
			{
				for (int i = 0; i < Count; i++)
				{
					if (String.Equals(this[i].SiteID, value.SiteID, StringComparison.OrdinalIgnoreCase) &&
					    String.Equals(this[i].StationID, value.StationID, StringComparison.OrdinalIgnoreCase) &&
					    this[i].CommID == value.CommID &&
					    this[i].Started == value.Started)
					{
						index = i;
						break;
					}
				}
			}

			return index;
		}
	}
}
