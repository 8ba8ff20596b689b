namespace Common
{
	/// <summary>
	/// The kind of entry a DataSet is posted as. Spellings of one action share one value, since
	/// callers pass one spelling and the data layer tests another.
	/// </summary>
	public enum EntryEnum
	{
		insert = 1,
		Insert = insert,
		Add = insert,
		Adding = insert,
		update = 2,
		Update = update,
		Edit = update,
		delete = 3,
		Delete = delete
	}

	/// <summary>Account types, as written in AcMast.Type.</summary>
	public enum AcMastType
	{
		Asset = 3
	}
}
