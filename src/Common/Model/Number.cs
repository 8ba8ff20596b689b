namespace Common.Model
{
	/// <summary>
	/// A number drawn from a numbering master: its parts and the whole.
	/// </summary>
	public class Number
	{
		/// <summary>The whole number: prefix, zero-padded number and suffix.</summary>
		public string no = string.Empty;
		/// <summary>The number padded with zeros to the master's width.</summary>
		public string pZero = string.Empty;
		/// <summary>The prefix, with the branch prefix where the master uses one.</summary>
		public string pPfix = string.Empty;
		public int vcNo;
		public string sPfix = string.Empty;
		/// <summary>0 when numbers are given by the master, 1 when entered by hand.</summary>
		public int noEntryType;
	}

	/// <summary>
	/// The ledger settings of an account that its sub-accounts take over.
	/// </summary>
	public class Account
	{
		public string acactid = string.Empty;
		public string acsuperid = string.Empty;
		public int balsheet;
		public int hassubac;
		public int linksub;
		public short inveffect;
	}
}
