using System;
using System.Collections;

namespace Asset
{
	/// <summary>
	/// Summary description for VoAssetDetChildRows.
	/// </summary>
	public class VoAssetDetChilds
	{
		public string	VoAssetDetID;
		public string	acmastId;
		public string	acHeadId;
		public string	acSubId;
		public decimal	amount;
		public string	strAssetItemID;
		public string	strAssetAtID;
		public decimal 	decBookValue;
		public decimal	DepAmount;
		public decimal	FundAmount;
		public int		drcrType;
		public string	voMastID;
		public string	strDepUpToDT;

		public VoAssetDetChilds()
		{
		}
	}
	/// <summary>
	/// Typed list of VoAssetDetChilds. The indexer is read-only, and an out-of-range index throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public class VoAssetDetChildRows:System.Collections.CollectionBase
	{
		/// <summary>
		/// Add a detail row
		/// </summary>
		/// <param name="voAssetDetChilds"></param>
		public virtual void Add(VoAssetDetChilds voAssetDetChilds)
		{
			// Null is accepted, and the indexer then returns null for that slot.
			List.Add(voAssetDetChilds);
		}

		
		/// <summary>
		/// Return a detail row of the particular index
		/// </summary>
		public virtual VoAssetDetChilds this[int Index]
		{
			get
			{
				return (VoAssetDetChilds)(List[Index]);
			}
		}
	}
}
