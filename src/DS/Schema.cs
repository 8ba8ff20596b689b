/*
 * Builds empty ADO.NET DataTable schemas for the asset and account record families. Each public
 * method creates a new table, adds typed columns with their nullability and default values, sets a
 * single-column string primary key and returns the table. The class holds no fields, so calls
 * share nothing and each caller owns the table it receives and can fill it or add it to a DataSet.
 * Some builders take LocID and PhID defaults from Settings at the moment they run, while the rest
 * leave those columns required with no default. Id columns that carry another table's key name are
 * plain string columns, and no DataRelation or constraint links the tables.
 */
using System;
using System.Data;
using Common;

namespace Asset.DS
{
    /// <summary>
    /// Builds the schema DataTables used for asset and account records
    /// </summary>	
    public class Schema
    {
        /// <summary>
        /// Builds the AssetAt table keyed on AssetAtID. It adds the bookkeeping columns also seen
        /// in AssetClass, then Name, Code and NomastId. A row made with NewRow picks up every
        /// default set below. AssetAtID, EDt, MID, UN and CDt have no default and do not allow
        /// null, so Rows.Add raises NoNullAllowedException unless the caller fills all five first.
        /// Example: a row with only Name = "Desk" set fails on Add, because AssetAtID is still
        /// DBNull.
        /// </summary>
        public DataTable AssetAt() {
            // The string given here becomes TableName, the name a DataSet files the table under.
            // Adding a second table with the same name and namespace to one DataSet raises
            // DuplicateNameException, so callers needing two AssetAt tables must keep them in
            // separate sets.
            DataTable asset = new DataTable ("AssetAt");
            // The key column gets no DefaultValue and no AutoIncrement, and it is a string, so the
            // table never makes an id itself and every row needs one assigned by the caller.
            DataColumn pk = new DataColumn ("AssetAtID");
            // Type.GetType with a bare name such as "System.String" resolves to the core library
            // type without an assembly qualifier. Every DataType in this class is looked up this
            // way, by name at run time.
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            asset.Columns.Add (pk);
            // R is a non-null Int16 that starts at 0. DataType is assigned before DefaultValue,
            // and that order matters: DataColumn converts the default to the column's current type
            // when it is stored, so the int literal 0 becomes a short 0 here and a Decimal 0 on
            // the amount columns further down.
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            asset.Columns.Add (rectype);
            // T uses the same setup as R: an Int16 that never holds null and starts at 0 on new
            // rows.
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            asset.Columns.Add (tmptype);
            // SlNo is an Int32 that defaults to 0, with no AutoIncrement and no unique constraint.
            // Every new row carries 0 until the caller numbers it, and repeated values such as two
            // rows both numbered 3 are accepted.
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            asset.Columns.Add (slno);
            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            // The default is read from Settings.locationInfo.locationID once, when this line runs,
            // and kept in the column. A later change to Settings does not alter tables already
            // built. If Settings.locationInfo is null, the member access throws before the table
            // is returned.
            locid.DefaultValue = Settings.locationInfo.locationID;
            asset.Columns.Add (locid);
            // EDt has no default, so unlike LocID and PhID it must be set on every row before the
            // row is added.
            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            asset.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            // PhID takes Settings.companyInfo.ActivePHID as its default, read at build time like
            // LocID. A table built before the active value changes keeps stamping the earlier
            // value on its new rows.
            phid.DefaultValue = Settings.companyInfo.ActivePHID;
            asset.Columns.Add (phid);
            // MID is required and has no default in this table, so callers set it on every row.
            DataColumn proid = new DataColumn ("MID");
            proid.DataType = System.Type.GetType ("System.String");
            proid.AllowDBNull = false;
            asset.Columns.Add (proid);
            // OID accepts null, so rows can be added without it, and new rows hold DBNull there.
            DataColumn origid = new DataColumn ("OID");
            origid.DataType = System.Type.GetType ("System.String");
            origid.AllowDBNull = true;
            asset.Columns.Add (origid);
            // UN is required with no default here, while the AssetDepG, AssetDepM and AcMast
            // builders give their UN an empty-string default. A freshly created row in this table
            // needs UN set explicitly, but the same row in those tables would pass with "".
            DataColumn uname = new DataColumn ("UN");
            uname.DataType = System.Type.GetType ("System.String");
            uname.AllowDBNull = false;
            asset.Columns.Add (uname);
            // UCID is nullable with no default, while the UC column after it is non-null and
            // defaults to the empty string. A new row therefore reads DBNull in UCID and "" in UC,
            // and code that tests them needs both checks.
            DataColumn ucombid = new DataColumn ("UCID");
            ucombid.DataType = System.Type.GetType ("System.String");
            ucombid.AllowDBNull = true;
            asset.Columns.Add (ucombid);
            DataColumn ucomb = new DataColumn ("UC");
            ucomb.DataType = System.Type.GetType ("System.String");
            ucomb.AllowDBNull = false;
            ucomb.DefaultValue = string.Empty;
            asset.Columns.Add (ucomb);
            // AID accepts null and starts as DBNull. The AP column that follows is non-null and
            // starts as the empty string.
            DataColumn autid = new DataColumn ("AID");
            autid.DataType = System.Type.GetType ("System.String");
            autid.AllowDBNull = true;
            asset.Columns.Add (autid);
            DataColumn aprv = new DataColumn ("AP");
            aprv.DataType = System.Type.GetType ("System.String");
            aprv.AllowDBNull = false;
            aprv.DefaultValue = string.Empty;
            asset.Columns.Add (aprv);
            // CDt is a second required DateTime with no default. Together with EDt, both dates
            // must be assigned before Rows.Add.
            DataColumn credt = new DataColumn ("CDt");
            credt.DataType = System.Type.GetType ("System.DateTime");
            credt.AllowDBNull = false;
            asset.Columns.Add (credt);
            // SecID accepts null and has no default, so an unset row holds DBNull.
            DataColumn secid = new DataColumn ("SecID");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            asset.Columns.Add (secid);
            // TNo cannot be null and defaults to the empty string, so it reads "" until set.
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            asset.Columns.Add (tno);
            // Name and Code both default to the empty string and carry no unique constraint, so a
            // new row reads "" for each, and duplicate names or codes across rows are accepted.
            DataColumn astname = new DataColumn ("Name");
            astname.DataType = System.Type.GetType ("System.String");
            astname.AllowDBNull = false;
            astname.DefaultValue = string.Empty;
            asset.Columns.Add (astname);
            DataColumn astcode = new DataColumn ("Code");
            astcode.DataType = System.Type.GetType ("System.String");
            astcode.AllowDBNull = false;
            astcode.DefaultValue = string.Empty;
            asset.Columns.Add (astcode);
            // NomastId is nullable. It is spelled "NomastId" here and in AcMast, but "NoMastID" in
            // AssetItem. The DataColumnCollection indexer falls back to a case-insensitive match
            // when no exact name exists, but code comparing ColumnName strings directly must use
            // each table's own spelling.
            DataColumn nomastId = new DataColumn ("NomastId");
            nomastId.DataType = System.Type.GetType ("System.String");
            nomastId.AllowDBNull = true;
            asset.Columns.Add (nomastId);            
            // DataTable.PrimaryKey takes an array of columns, so a one-element array holds the
            // single key column, AssetAtID.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = asset.Columns ["AssetAtID"];
            // Setting PrimaryKey adds a unique constraint on AssetAtID and enables Rows.Find by
            // that id. Adding a second row with an id already present raises ConstraintException.
            asset.PrimaryKey = keys;
            // Each call hands back a new, empty table that is not attached to any DataSet, so
            // changes to it never affect tables from other calls.
            return asset;
        }

        /// <summary>
        /// Builds the AssetClass table keyed on AssetClassID, with the same bookkeeping columns and
        /// Settings-based LocID and PhID defaults as AssetAt. It adds Name, Type, ParentId,
        /// AcActID, AstDistNoMastID, AssetDepGID, AssetDepMID and AssetActType. The required
        /// columns without defaults are again the key, EDt, MID, UN and CDt.
        /// </summary>
        public DataTable AssetClass() {
            DataTable asset = new DataTable ("AssetClass");
            DataColumn pk = new DataColumn ("AssetClassID");
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            asset.Columns.Add (pk);

            // R and T follow the AssetAt pattern: non-null Int16 columns whose int 0 default is
            // converted to a short because DataType is set first.
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            asset.Columns.Add (rectype);

            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            asset.Columns.Add (tmptype);

            // SlNo again defaults to 0, with no numbering or uniqueness applied by the table.
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            asset.Columns.Add (slno);

            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            // The LocID default is captured from Settings when this builder runs, so a table built
            // under one location keeps that location as its default even after Settings changes.
            locid.DefaultValue = Settings.locationInfo.locationID;
            asset.Columns.Add (locid);

            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            asset.Columns.Add (entrydate);

            // PhID likewise copies Settings.companyInfo.ActivePHID at build time. If companyInfo
            // is null, this line throws and no table is returned.
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            phid.DefaultValue = Settings.companyInfo.ActivePHID;
            asset.Columns.Add (phid);

            // MID, like AssetAt's, must be filled by the caller because it is non-null and has no
            // default.
            DataColumn proid = new DataColumn ("MID");
            proid.DataType = System.Type.GetType ("System.String");
            proid.AllowDBNull = false;
            asset.Columns.Add (proid);

            DataColumn origid = new DataColumn ("OID");
            origid.DataType = System.Type.GetType ("System.String");
            origid.AllowDBNull = true;
            asset.Columns.Add (origid);

            // UN here has no default, matching AssetAt rather than the depreciation tables.
            DataColumn uname = new DataColumn ("UN");
            uname.DataType = System.Type.GetType ("System.String");
            uname.AllowDBNull = false;
            asset.Columns.Add (uname);

            DataColumn ucombid = new DataColumn ("UCID");
            ucombid.DataType = System.Type.GetType ("System.String");
            ucombid.AllowDBNull = true;
            asset.Columns.Add (ucombid);

            DataColumn ucomb = new DataColumn ("UC");
            ucomb.DataType = System.Type.GetType ("System.String");
            ucomb.AllowDBNull = false;
            ucomb.DefaultValue = string.Empty;
            asset.Columns.Add (ucomb);

            DataColumn autid = new DataColumn ("AID");
            autid.DataType = System.Type.GetType ("System.String");
            autid.AllowDBNull = true;
            asset.Columns.Add (autid);

            DataColumn aprv = new DataColumn ("AP");
            aprv.DataType = System.Type.GetType ("System.String");
            aprv.AllowDBNull = false;
            aprv.DefaultValue = string.Empty;
            asset.Columns.Add (aprv);

            // CDt is required with no default, as in AssetAt.
            DataColumn credt = new DataColumn ("CDt");
            credt.DataType = System.Type.GetType ("System.DateTime");
            credt.AllowDBNull = false;
            asset.Columns.Add (credt);

            DataColumn secid = new DataColumn ("SecID");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            asset.Columns.Add (secid);

            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            asset.Columns.Add (tno);

            // Name defaults to "" and is not unique, so two classes may share a name.
            DataColumn astname = new DataColumn ("Name");
            astname.DataType = System.Type.GetType ("System.String");
            astname.AllowDBNull = false;
            astname.DefaultValue = string.Empty;
            asset.Columns.Add (astname);

            // Type is an Int32 that starts at 0. The table checks no range, so any integer a
            // caller stores is accepted.
            DataColumn asttype = new DataColumn ("Type");
            asttype.DataType = System.Type.GetType ("System.Int32");
            asttype.AllowDBNull = false;
            asttype.DefaultValue = 0;
            asset.Columns.Add (asttype);

            // ParentId allows null but defaults to string.Empty, so a new row holds "" rather than
            // DBNull. A caller may still store DBNull explicitly, so code testing for a missing
            // parent has to treat both "" and DBNull as empty.
            DataColumn astpid = new DataColumn ("ParentId");
            astpid.DataType = System.Type.GetType ("System.String");
            astpid.AllowDBNull = true;
            astpid.DefaultValue = string.Empty;
            asset.Columns.Add (astpid);


            // AcActID has the same mix as ParentId: it is nullable, yet new rows start with ""
            // rather than DBNull.
            DataColumn astid = new DataColumn ("AcActID");
            astid.DataType = System.Type.GetType ("System.String");
            astid.AllowDBNull = true;
            astid.DefaultValue = string.Empty;
            asset.Columns.Add (astid);

            // AstDistNoMastID is nullable with no default, so unlike ParentId a new row holds
            // DBNull here.
            DataColumn astDistNoMastID = new DataColumn ("AstDistNoMastID");
            astDistNoMastID.DataType = System.Type.GetType ("System.String");
            astDistNoMastID.AllowDBNull = true;
            asset.Columns.Add (astDistNoMastID);

            // AssetDepGID carries the key name of the AssetDepG table, but nothing in these
            // builders ties the two. An id that matches no AssetDepG row is accepted, and so is
            // DBNull.
            DataColumn AssetDepGID = new DataColumn ("AssetDepGID");
            AssetDepGID.DataType = System.Type.GetType ("System.String");
            AssetDepGID.AllowDBNull = true;
            asset.Columns.Add (AssetDepGID);

            // AssetDepMID has the same name match with the AssetDepM key and the same lack of
            // enforcement: any string or DBNull is accepted.
            DataColumn AssetDepMID = new DataColumn ("AssetDepMID");
            AssetDepMID.DataType = System.Type.GetType ("System.String");
            AssetDepMID.AllowDBNull = true;
            asset.Columns.Add (AssetDepMID);

            // AssetActType is a non-null Int16 starting at 0. Its type differs from the Int32 Type
            // column above, so values copied between the two may need a cast.
            DataColumn AssetActType = new DataColumn ("AssetActType");
            AssetActType.DataType = System.Type.GetType ("System.Int16");
            AssetActType.AllowDBNull = false;
            AssetActType.DefaultValue = 0;
            asset.Columns.Add (AssetActType);

            // The key is AssetClassID alone, so rows are found and kept unique by that id only.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = asset.Columns ["AssetClassID"];
            asset.PrimaryKey = keys;
            return asset;
        }

        /// <summary>
        /// Builds the AssetDepG table keyed on AssetDepGID, with DepRate, DepRateForTax and
        /// DepGCode after the bookkeeping columns. Unlike AssetAt and AssetClass, LocID and PhID
        /// get no default from Settings, so callers must set them along with the key, EDt and MID.
        /// UN defaults to "" here, and there is no CDt column at all.
        /// </summary>
        public DataTable assetDepG() {
            DataTable asset = new DataTable ("AssetDepG");
            DataColumn pk = new DataColumn ("AssetDepGID");
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            asset.Columns.Add (pk);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            asset.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            asset.Columns.Add (tmptype);
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            asset.Columns.Add (slno);
            // LocID is required and has no default in this table. A row added without it raises
            // NoNullAllowedException, whereas the same row in AssetAt would pick up the Settings
            // location.
            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            asset.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            asset.Columns.Add (entrydate);
            // PhID has no default here either, so it must be assigned on every row.
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            asset.Columns.Add (phid);
            DataColumn proid = new DataColumn ("MID");
            proid.DataType = System.Type.GetType ("System.String");
            proid.AllowDBNull = false;
            asset.Columns.Add (proid);
            DataColumn origid = new DataColumn ("OID");
            origid.DataType = System.Type.GetType ("System.String");
            origid.AllowDBNull = true;
            asset.Columns.Add (origid);
            // UN defaults to the empty string, so a row can be added without naming it, unlike in
            // AssetAt.
            DataColumn uname = new DataColumn ("UN");
            uname.DataType = System.Type.GetType ("System.String");
            uname.AllowDBNull = false;
            uname.DefaultValue = string.Empty;
            asset.Columns.Add (uname);
            DataColumn ucombid = new DataColumn ("UCID");
            ucombid.DataType = System.Type.GetType ("System.String");
            ucombid.AllowDBNull = true;
            asset.Columns.Add (ucombid);
            DataColumn ucomb = new DataColumn ("UC");
            ucomb.DataType = System.Type.GetType ("System.String");
            ucomb.AllowDBNull = false;
            ucomb.DefaultValue = string.Empty;
            asset.Columns.Add (ucomb);
            DataColumn autid = new DataColumn ("AID");
            autid.DataType = System.Type.GetType ("System.String");
            autid.AllowDBNull = true;
            asset.Columns.Add (autid);
            DataColumn aprv = new DataColumn ("AP");
            aprv.DataType = System.Type.GetType ("System.String");
            aprv.AllowDBNull = false;
            aprv.DefaultValue = string.Empty;
            asset.Columns.Add (aprv);
            DataColumn secid = new DataColumn ("SecID");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            asset.Columns.Add (secid);
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            asset.Columns.Add (tno);
            // DepRate is a non-null Decimal that defaults to 0. The table applies no range check,
            // so negative values or values above 100 are stored as given. Example: assigning 15.5
            // stores 15.5m, and leaving it unset stores 0.
            DataColumn DepRate = new DataColumn ("DepRate");
            DepRate.DataType = System.Type.GetType ("System.Decimal");
            DepRate.AllowDBNull = false;
            DepRate.DefaultValue = 0;
            asset.Columns.Add (DepRate);
            // DepRateForTax is a separate Decimal with its own 0 default. Nothing here keeps it
            // equal to DepRate, so a row can hold 15 in one and 25 in the other.
            DataColumn DepRateForTax = new DataColumn ("DepRateForTax");
            DepRateForTax.DataType = System.Type.GetType ("System.Decimal");
            DepRateForTax.AllowDBNull = false;
            DepRateForTax.DefaultValue = 0;
            asset.Columns.Add (DepRateForTax);
            // DepGCode defaults to "" and has no unique constraint, so several groups may share a
            // code, including the empty one.
            DataColumn DepGCode = new DataColumn ("DepGCode");
            DepGCode.DataType = System.Type.GetType ("System.String");
            DepGCode.AllowDBNull = false;
            DepGCode.DefaultValue = string.Empty;
            asset.Columns.Add (DepGCode);
            // The key is AssetDepGID alone; DepGCode is not part of it.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = asset.Columns ["AssetDepGID"];
            asset.PrimaryKey = keys;
            return asset;
        }

        /// <summary>
        /// Builds the AssetDepM table keyed on AssetDepMID, following the AssetDepG layout. LocID
        /// and PhID have no default, UN defaults to "", and there is no CDt column. It adds
        /// DepMethodCode, EligibleValCode, BalRetainAmt, MinMonth and DepMCode. The key, LocID,
        /// EDt, PhID and MID must be set before a row is added.
        /// </summary>
        public DataTable assetDepM() {
            DataTable asset = new DataTable ("AssetDepM");
            DataColumn pk = new DataColumn ("AssetDepMID");
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            asset.Columns.Add (pk);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            asset.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            asset.Columns.Add (tmptype);
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            asset.Columns.Add (slno);
            // LocID must be supplied by the caller because this builder gives it no Settings
            // default.
            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            asset.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            asset.Columns.Add (entrydate);
            // PhID is likewise required with no default.
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            asset.Columns.Add (phid);
            DataColumn proid = new DataColumn ("MID");
            proid.DataType = System.Type.GetType ("System.String");
            proid.AllowDBNull = false;
            asset.Columns.Add (proid);
            DataColumn origid = new DataColumn ("OID");
            origid.DataType = System.Type.GetType ("System.String");
            origid.AllowDBNull = true;
            asset.Columns.Add (origid);
            // UN starts as the empty string, so only the key, LocID, EDt, PhID and MID block
            // Rows.Add when unset.
            DataColumn uname = new DataColumn ("UN");
            uname.DataType = System.Type.GetType ("System.String");
            uname.AllowDBNull = false;
            uname.DefaultValue = string.Empty;
            asset.Columns.Add (uname);
            DataColumn ucombid = new DataColumn ("UCID");
            ucombid.DataType = System.Type.GetType ("System.String");
            ucombid.AllowDBNull = true;
            asset.Columns.Add (ucombid);
            DataColumn ucomb = new DataColumn ("UC");
            ucomb.DataType = System.Type.GetType ("System.String");
            ucomb.AllowDBNull = false;
            ucomb.DefaultValue = string.Empty;
            asset.Columns.Add (ucomb);
            DataColumn autid = new DataColumn ("AID");
            autid.DataType = System.Type.GetType ("System.String");
            autid.AllowDBNull = true;
            asset.Columns.Add (autid);
            DataColumn aprv = new DataColumn ("AP");
            aprv.DataType = System.Type.GetType ("System.String");
            aprv.AllowDBNull = false;
            aprv.DefaultValue = string.Empty;
            asset.Columns.Add (aprv);
            DataColumn secid = new DataColumn ("SecID");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            asset.Columns.Add (secid);
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            asset.Columns.Add (tno);
            // DepMethodCode and EligibleValCode are free strings that default to "". The table
            // holds no list of allowed codes, so any text is accepted.
            DataColumn DepMethodCode = new DataColumn ("DepMethodCode");
            DepMethodCode.DataType = System.Type.GetType ("System.String");
            DepMethodCode.AllowDBNull = false;
            DepMethodCode.DefaultValue = string.Empty;
            asset.Columns.Add (DepMethodCode);
            DataColumn EligibleValCode = new DataColumn ("EligibleValCode");
            EligibleValCode.DataType = System.Type.GetType ("System.String");
            EligibleValCode.AllowDBNull = false;
            EligibleValCode.DefaultValue = string.Empty;
            asset.Columns.Add (EligibleValCode);
            // BalRetainAmt is a non-null Decimal defaulting to 0, with no lower or upper bound
            // enforced.
            DataColumn BalRetainAmt = new DataColumn ("BalRetainAmt");
            BalRetainAmt.DataType = System.Type.GetType ("System.Decimal");
            BalRetainAmt.AllowDBNull = false;
            BalRetainAmt.DefaultValue = 0;
            asset.Columns.Add (BalRetainAmt);
            // MinMonth is stored as a Decimal rather than an integer, so fractional values such as
            // 1.5 are kept as given. It defaults to 0.
            DataColumn MinMonth = new DataColumn ("MinMonth");
            MinMonth.DataType = System.Type.GetType ("System.Decimal");
            MinMonth.AllowDBNull = false;
            MinMonth.DefaultValue = 0;
            asset.Columns.Add (MinMonth);
            // DepMCode is another empty-default string with no uniqueness, separate from
            // DepMethodCode.
            DataColumn DepMCode = new DataColumn ("DepMCode");
            DepMCode.DataType = System.Type.GetType ("System.String");
            DepMCode.AllowDBNull = false;
            DepMCode.DefaultValue = string.Empty;
            asset.Columns.Add (DepMCode);
            // The key is AssetDepMID alone.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = asset.Columns ["AssetDepMID"];
            asset.PrimaryKey = keys;
            return asset;
        }

        /// <summary>
        /// Builds the AssetItem table keyed on AssetItemID. It has none of the MID, OID, UN, UCID,
        /// UC, AID and AP columns but keeps CDt. The required columns with no default are the key,
        /// LocID, EDt, PhID and CDt. It adds Dr and Cr, the reference ids AcMastID, AssetAtID and
        /// NoMastID, the Pfix, VcNo, Sfix and Pzero group, several decimal amounts, and descriptive
        /// strings ending with a nullable RegDt.
        /// </summary>
        public DataTable assetItem() {
            DataTable asset = new DataTable ("AssetItem");
            DataColumn pk = new DataColumn ("AssetItemID");
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            asset.Columns.Add (pk);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            asset.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            asset.Columns.Add (tmptype);
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            asset.Columns.Add (slno);
            // LocID has no default here, so items need it set explicitly even though AssetAt
            // supplies one.
            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            asset.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            asset.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            asset.Columns.Add (phid); 
            // CDt is required with no default, as in AssetAt, so both dates must be set.
            DataColumn credt = new DataColumn ("CDt");
            credt.DataType = System.Type.GetType ("System.DateTime");
            credt.AllowDBNull = false;
            asset.Columns.Add (credt);
            DataColumn secid = new DataColumn ("SecID");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            asset.Columns.Add (secid);
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            asset.Columns.Add (tno);
            // DistNo defaults to "" and is not unique.
            DataColumn distno = new DataColumn ("DistNo");
            distno.DataType = System.Type.GetType ("System.String");
            distno.AllowDBNull = false;
            distno.DefaultValue = string.Empty;
            asset.Columns.Add (distno);
            // Dr and Cr are separate non-null Decimals, both starting at 0. Nothing here derives
            // one from the other or checks that a row uses only one side, so a row may hold 100 in
            // Dr and 40 in Cr at once.
            DataColumn Dr = new DataColumn ("Dr");
            Dr.DataType = System.Type.GetType ("System.Decimal");
            Dr.AllowDBNull = false;
            Dr.DefaultValue = 0;
            asset.Columns.Add (Dr);
            DataColumn Cr = new DataColumn ("Cr");
            Cr.DataType = System.Type.GetType ("System.Decimal");
            Cr.AllowDBNull = false;
            Cr.DefaultValue = 0;
            asset.Columns.Add (Cr);
            // AcMastID, AssetAtID and NoMastID are nullable strings whose names match keys in
            // AcMast and AssetAt. No relation enforces them, so an id absent from those tables, or
            // DBNull, is accepted.
            DataColumn AcMastID = new DataColumn ("AcMastID");
            AcMastID.DataType = System.Type.GetType ("System.String");
            AcMastID.AllowDBNull = true;
            asset.Columns.Add (AcMastID);
            DataColumn AssetAtID = new DataColumn ("AssetAtID");
            AssetAtID.DataType = System.Type.GetType ("System.String");
            AssetAtID.AllowDBNull = true;
            asset.Columns.Add (AssetAtID);
            DataColumn NoMastID = new DataColumn ("NoMastID");
            NoMastID.DataType = System.Type.GetType ("System.String");
            NoMastID.AllowDBNull = true;
            asset.Columns.Add (NoMastID);
            // noEntryType starts with a lower-case n here, while AcMast spells it "NoEntryType".
            // It is a non-null Int16 defaulting to 0.
            DataColumn noentrytype = new DataColumn ("noEntryType");
            noentrytype.DataType = System.Type.GetType ("System.Int16");
            noentrytype.AllowDBNull = false;
            noentrytype.DefaultValue = 0;
            asset.Columns.Add (noentrytype);
            // Pfix and Sfix default to "", and the VcNo between them is an Int32 starting at 0.
            // AcMast spells its matching column "Vcno".
            DataColumn Pfix = new DataColumn ("Pfix");
            Pfix.DataType = System.Type.GetType ("System.String");
            Pfix.AllowDBNull = false;
            Pfix.DefaultValue = string.Empty;
            asset.Columns.Add (Pfix);
            DataColumn VcNo = new DataColumn ("VcNo");
            VcNo.DataType = System.Type.GetType ("System.Int32");
            VcNo.AllowDBNull = false;
            VcNo.DefaultValue = 0;
            asset.Columns.Add (VcNo);
            DataColumn Sfix = new DataColumn ("Sfix");
            Sfix.DataType = System.Type.GetType ("System.String");
            Sfix.AllowDBNull = false;
            Sfix.DefaultValue = string.Empty;
            asset.Columns.Add (Sfix);
            // Pzero here accepts null and has no default, while AcMast's Pzero is non-null with an
            // "" default. Copying a DBNull Pzero from this table into an AcMast row therefore
            // fails on add.
            DataColumn Pzero = new DataColumn ("Pzero");
            Pzero.DataType = System.Type.GetType ("System.String");
            Pzero.AllowDBNull = true;
            asset.Columns.Add (Pzero);
            // OpBal and OpFundBal are independent Decimals, each starting at 0.
            DataColumn OpBal = new DataColumn ("OpBal");
            OpBal.DataType = System.Type.GetType ("System.Decimal");
            OpBal.AllowDBNull = false;
            OpBal.DefaultValue = 0;
            asset.Columns.Add (OpBal);
            DataColumn OpFundBal = new DataColumn ("OpFundBal");
            OpFundBal.DataType = System.Type.GetType ("System.Decimal");
            OpFundBal.AllowDBNull = false;
            OpFundBal.DefaultValue = 0;
            asset.Columns.Add (OpFundBal);
            // Amount and PurAmount are non-null here with 0 defaults, while AcAsset's PurAmount
            // allows null. Reads from this table never meet DBNull in PurAmount.
            DataColumn Amount = new DataColumn ("Amount");
            Amount.DataType = System.Type.GetType ("System.Decimal");
            Amount.AllowDBNull = false;
            Amount.DefaultValue = 0;
            asset.Columns.Add (Amount);
            DataColumn PurAmount = new DataColumn ("PurAmount");
            PurAmount.DataType = System.Type.GetType ("System.Decimal");
            PurAmount.AllowDBNull = false;
            PurAmount.DefaultValue = 0;
            asset.Columns.Add (PurAmount);
            // Model, ChasisNo, EngineNo, KeyNo and RegNo all default to the empty string and are
            // not unique. Two items may share a RegNo, and an unset one reads "".
            DataColumn Model = new DataColumn ("Model");
            Model.DataType = System.Type.GetType ("System.String");
            Model.AllowDBNull = false;
            Model.DefaultValue = string.Empty;
            asset.Columns.Add (Model);
            DataColumn ChasisNo = new DataColumn ("ChasisNo");
            ChasisNo.DataType = System.Type.GetType ("System.String");
            ChasisNo.AllowDBNull = false;
            ChasisNo.DefaultValue = string.Empty;
            asset.Columns.Add (ChasisNo);
            DataColumn EngineNo = new DataColumn ("EngineNo");
            EngineNo.DataType = System.Type.GetType ("System.String");
            EngineNo.AllowDBNull = false;
            EngineNo.DefaultValue = string.Empty;
            asset.Columns.Add (EngineNo);
            DataColumn KeyNo = new DataColumn ("KeyNo");
            KeyNo.DataType = System.Type.GetType ("System.String");
            KeyNo.AllowDBNull = false;
            KeyNo.DefaultValue = string.Empty;
            asset.Columns.Add (KeyNo);
            DataColumn RegNo = new DataColumn ("RegNo");
            RegNo.DataType = System.Type.GetType ("System.String");
            RegNo.AllowDBNull = false;
            RegNo.DefaultValue = string.Empty;
            asset.Columns.Add (RegNo);
            // RegDt is the only nullable date in this table. Assigning DBNull.Value as its default
            // means new rows have no date, so reads must check for DBNull before casting to
            // DateTime.
            DataColumn RegDt = new DataColumn ("RegDt");
            RegDt.DataType = System.Type.GetType ("System.DateTime");
            RegDt.AllowDBNull = true;
            RegDt.DefaultValue = System.DBNull.Value;
            asset.Columns.Add (RegDt);
            // The key is AssetItemID; the reference ids above are not part of it.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = asset.Columns ["AssetItemID"];
            asset.PrimaryKey = keys;
            return asset;
        }


        /// <summary>
        /// Builds the AcExtra table keyed on AcextraId, with a required AcMastId. Its bookkeeping
        /// names use different casing (LocId, EDT, PhId, Tno), and it has BID in place of the UN,
        /// UC and AP group. The key, AcMastId, LocId, EDT and PhId have no default and must be set.
        /// The other columns accept null or start at 0 or "".
        /// </summary>
        public DataTable acExtra() {
            DataTable acExtra = new DataTable ("AcExtra");
            DataColumn acextraid = new DataColumn ("AcextraId");
            acextraid.DataType = System.Type.GetType ("System.String");
            acextraid.AllowDBNull = false;
            acExtra.Columns.Add (acextraid);
            // AcMastId is required but has no default and no relation to AcMast, so any non-null
            // string passes, including an id that matches no AcMast row.
            DataColumn acmastid = new DataColumn ("AcMastId");
            acmastid.DataType = System.Type.GetType ("System.String");
            acmastid.AllowDBNull = false;
            acExtra.Columns.Add (acmastid);
            // BmrNo defaults to "". The BmrDt date that follows is nullable with no default, so
            // new rows hold DBNull there.
            DataColumn bmrno = new DataColumn ("BmrNo");
            bmrno.DataType = System.Type.GetType ("System.String");
            bmrno.AllowDBNull = false;
            bmrno.DefaultValue = string.Empty;
            acExtra.Columns.Add (bmrno);
            DataColumn bmrdt = new DataColumn ("BmrDt");
            bmrdt.DataType = System.Type.GetType ("System.DateTime");
            bmrdt.AllowDBNull = true;
            acExtra.Columns.Add (bmrdt);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acExtra.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acExtra.Columns.Add (tmptype);
            // BID is nullable and starts as DBNull.
            DataColumn autori = new DataColumn ("BID");
            autori.DataType = System.Type.GetType ("System.String");
            autori.AllowDBNull = true;
            acExtra.Columns.Add (autori);
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            acExtra.Columns.Add (slno);
            // LocId has no Settings default in this table and is required, so every row must carry
            // a location.
            DataColumn locid = new DataColumn ("LocId");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acExtra.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDT");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acExtra.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhId");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acExtra.Columns.Add (phid);
            // SrCitiZen is a non-null Int16 defaulting to 0. Any short value is accepted; the
            // table does not restrict it to 0 and 1.
            DataColumn srcitizen = new DataColumn ("SrCitiZen");
            srcitizen.DataType = System.Type.GetType ("System.Int16");
            srcitizen.AllowDBNull = false;
            srcitizen.DefaultValue = 0;
            acExtra.Columns.Add (srcitizen);
            // IntroPartyId is nullable, while the IntroName after it is non-null and starts as "".
            // A row can therefore name an introducer with no id, or hold an id with an empty name.
            DataColumn introparty = new DataColumn ("IntroPartyId");
            introparty.DataType = System.Type.GetType ("System.String");
            introparty.AllowDBNull = true;
            acExtra.Columns.Add (introparty);
            DataColumn introname = new DataColumn ("IntroName");
            introname.DataType = System.Type.GetType ("System.String");
            introname.AllowDBNull = false;
            introname.DefaultValue = string.Empty;
            acExtra.Columns.Add (introname);
            // OperateType is an Int16 starting at 0, with no range applied.
            DataColumn optype = new DataColumn ("OperateType");
            optype.DataType = System.Type.GetType ("System.Int16");
            optype.AllowDBNull = false;
            optype.DefaultValue = 0;
            acExtra.Columns.Add (optype);
            // CollectorAcId and CollectorSubId are both nullable and independent, so either can be
            // set without the other.
            DataColumn collacid = new DataColumn ("CollectorAcId");
            collacid.DataType = System.Type.GetType ("System.String");
            collacid.AllowDBNull = true;
            acExtra.Columns.Add (collacid);
            DataColumn collsbid = new DataColumn ("CollectorSubId");
            collsbid.DataType = System.Type.GetType ("System.String");
            collsbid.AllowDBNull = true;
            acExtra.Columns.Add (collsbid);
            // OperatePartyId is nullable. The OperateNos count after it is a non-null Int16
            // starting at 0, and nothing here ties the two together.
            DataColumn opparty = new DataColumn ("OperatePartyId");
            opparty.DataType = System.Type.GetType ("System.String");
            opparty.AllowDBNull = true;
            acExtra.Columns.Add (opparty);
            DataColumn opnos = new DataColumn ("OperateNos");
            opnos.DataType = System.Type.GetType ("System.Int16");
            opnos.AllowDBNull = false;
            opnos.DefaultValue = 0;
            acExtra.Columns.Add (opnos);
            // Staff is a non-null Int16 that starts at 0.
            DataColumn staff = new DataColumn ("Staff");
            staff.DataType = System.Type.GetType ("System.Int16");
            staff.AllowDBNull = false;
            staff.DefaultValue = 0;
            acExtra.Columns.Add (staff);
            // AcSubBaseId and AcSubParentId are nullable strings with no defaults or relations.
            DataColumn subacid = new DataColumn ("AcSubBaseId");
            subacid.DataType = System.Type.GetType ("System.String");
            subacid.AllowDBNull = true;
            acExtra.Columns.Add (subacid);
            DataColumn actsparid = new DataColumn ("AcSubParentId");
            actsparid.DataType = System.Type.GetType ("System.String");
            actsparid.AllowDBNull = true;
            acExtra.Columns.Add (actsparid);
            // Tno is spelled with a lower-case n and o here, and it defaults to "".
            DataColumn Tno = new DataColumn ("Tno");
            Tno.DataType = System.Type.GetType ("System.String");
            Tno.AllowDBNull = false;
            Tno.DefaultValue = string.Empty;
            acExtra.Columns.Add (Tno);
            // ExciseNo and Grade both default to the empty string and are not unique.
            DataColumn ExciseNo = new DataColumn ("ExciseNo");
            ExciseNo.DataType = System.Type.GetType ("System.String");
            ExciseNo.AllowDBNull = false;
            ExciseNo.DefaultValue = string.Empty;
            acExtra.Columns.Add (ExciseNo);
            DataColumn Grade = new DataColumn ("Grade");
            Grade.DataType = System.Type.GetType ("System.String");
            Grade.AllowDBNull = false;
            Grade.DefaultValue = string.Empty;
            acExtra.Columns.Add (Grade);
            // PartyMemId is nullable with no default.
            DataColumn partymemid = new DataColumn ("PartyMemId");
            partymemid.DataType = System.Type.GetType ("System.String");
            partymemid.AllowDBNull = true;
            acExtra.Columns.Add (partymemid);     
            // FreezeType and ActiveType are separate non-null Int16 columns, both starting at 0.
            DataColumn FreezeType = new DataColumn ("FreezeType");
            FreezeType.DataType = System.Type.GetType ("System.Int16");
            FreezeType.AllowDBNull = false;
            FreezeType.DefaultValue = 0;
            acExtra.Columns.Add (FreezeType);
            DataColumn ActiveType = new DataColumn ("ActiveType");
            ActiveType.DataType = System.Type.GetType ("System.Int16");
            ActiveType.AllowDBNull = false;
            ActiveType.DefaultValue = 0;
            acExtra.Columns.Add (ActiveType);
            // HomeLocId is nullable, unlike the required LocId above, so a row may leave it empty.
            DataColumn HomeLocId = new DataColumn ("HomeLocId");
            HomeLocId.DataType = System.Type.GetType ("System.String");
            HomeLocId.AllowDBNull = true;
            acExtra.Columns.Add (HomeLocId);
            // ReferPartyId is nullable and unenforced, like the other party ids here.
            DataColumn ReferPartyId = new DataColumn ("ReferPartyId");
            ReferPartyId.DataType = System.Type.GetType ("System.String");
            ReferPartyId.AllowDBNull = true;
            acExtra.Columns.Add (ReferPartyId);
            // IsStndInstuYN is a non-null Int16 that defaults to 0 and accepts any short value.
            DataColumn IsStndInstuYN = new DataColumn ("IsStndInstuYN");
            IsStndInstuYN.DataType = System.Type.GetType ("System.Int16");
            IsStndInstuYN.AllowDBNull = false;
            IsStndInstuYN.DefaultValue = 0;
            acExtra.Columns.Add (IsStndInstuYN);
            // Director is a non-null Int16 with a 0 default.
            DataColumn Director = new DataColumn ("Director");
            Director.DataType = System.Type.GetType ("System.Int16");
            Director.AllowDBNull = false;
            Director.DefaultValue = 0;
            acExtra.Columns.Add (Director);
            // DpAcParentId and DpAcmastId are nullable strings and start as DBNull.
            DataColumn DpAcParentId = new DataColumn ("DpAcParentId");
            DpAcParentId.DataType = System.Type.GetType ("System.String");
            DpAcParentId.AllowDBNull = true;
            acExtra.Columns.Add (DpAcParentId);
            DataColumn DpAcmastId = new DataColumn ("DpAcmastId");
            DpAcmastId.DataType = System.Type.GetType ("System.String");
            DpAcmastId.AllowDBNull = true;
            acExtra.Columns.Add (DpAcmastId);
            // The key is AcextraId alone, so several AcExtra rows may carry the same AcMastId.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acExtra.Columns ["AcextraId"];
            acExtra.PrimaryKey = keys;
            return acExtra;
        }
        /// <summary>
        /// Builds the AcMast table keyed on AcMastId, the widest schema in the class. Only
        /// AcMastId, LocId, EDT, mid and PhId are both non-null and without a default. Every other
        /// column either accepts null or starts at 0 or "". A caller filling those five can add a
        /// row and rely on defaults for the rest.
        /// </summary>
        public DataTable acMast() {
            DataTable acMast = new DataTable ("AcMast");
            DataColumn acmastid = new DataColumn ("AcMastId");
            acmastid.DataType = System.Type.GetType ("System.String");
            acmastid.AllowDBNull = false;
            acMast.Columns.Add (acmastid);
            // TNO is all upper case here, while other tables spell it TNo or Tno. It defaults to
            // "".
            DataColumn Tno = new DataColumn ("TNO");
            Tno.DataType = System.Type.GetType ("System.String");
            Tno.AllowDBNull = false;
            Tno.DefaultValue = string.Empty;
            acMast.Columns.Add (Tno);
            // SlNo starts at 0 and has no numbering or uniqueness applied.
            DataColumn SlNo = new DataColumn ("SlNo");
            SlNo.DataType = System.Type.GetType ("System.Int32");
            SlNo.AllowDBNull = false;
            SlNo.DefaultValue = 0;
            acMast.Columns.Add (SlNo);
            // Account defaults to "", and the Type column after it is an Int32 starting at 0 with
            // no range check.
            DataColumn account = new DataColumn ("Account");
            account.DataType = System.Type.GetType ("System.String");
            account.AllowDBNull = false;
            account.DefaultValue = string.Empty;
            acMast.Columns.Add (account);
            DataColumn acctype = new DataColumn ("Type");
            acctype.DataType = System.Type.GetType ("System.Int32");
            acctype.AllowDBNull = false;
            acctype.DefaultValue = 0;
            acMast.Columns.Add (acctype);
            // BalSheet is an Int32 that defaults to 0.
            DataColumn isBalhead = new DataColumn ("BalSheet");
            isBalhead.DataType = System.Type.GetType ("System.Int32");
            isBalhead.AllowDBNull = false;
            isBalhead.DefaultValue = 0;
            acMast.Columns.Add (isBalhead);
            // Account creted without specific ledger id instead it will be 
            //posted through common GL, useful for tax types of accounting
            DataColumn acsuperid = new DataColumn ("AcSuperId");
            // AcSuperId is nullable with no default, so new rows hold DBNull.
            acsuperid.DataType = System.Type.GetType ("System.String");
            acsuperid.AllowDBNull = true;
            acMast.Columns.Add (acsuperid);
            // actype, btype etc realted to the field, 
            //but summary is AcActId has to access without one more table 
            //master refernce, hence copied to the master table 
            DataColumn AcActid = new DataColumn ("AcActId");
            // AcActId is nullable and starts as DBNull, unlike AssetClass's AcActID, which starts
            // as "".
            AcActid.DataType = System.Type.GetType ("System.String");
            AcActid.AllowDBNull = true;
            acMast.Columns.Add (AcActid);
            // AcParentId holds another account's id but has no self-relation, so a parent id that
            // matches no row in this table is accepted.
            DataColumn AcParentid = new DataColumn ("AcParentId");
            AcParentid.DataType = System.Type.GetType ("System.String");
            AcParentid.AllowDBNull = true;
            acMast.Columns.Add (AcParentid);
            // specify whether any sub-account are created or not for this
            //account will be used for searching
            DataColumn hassubac = new DataColumn ("HasSubAc");
            // HasSubAc is an Int32 defaulting to 0. Nothing in these builders updates it when
            // sub-accounts are created, so the code that adds them must keep it current.
            hassubac.DataType = System.Type.GetType ("System.Int32");
            hassubac.AllowDBNull = false;
            hassubac.DefaultValue = 0;
            acMast.Columns.Add (hassubac);
            // party is  defined inside this then it is 1 else means
            //user must specify the party ledger
            DataColumn LinkSub = new DataColumn ("LinkSub");
            // LinkSub is an Int32 that starts at 0.
            LinkSub.DataType = System.Type.GetType ("System.Int32");
            LinkSub.AllowDBNull = false;
            LinkSub.DefaultValue = 0;
            acMast.Columns.Add (LinkSub);
            //used only for P & L invetory account as 0 ,or 1 or 2
            DataColumn Inveffect = new DataColumn ("Inveffect");
            // Inveffect is an Int16 that starts at 0. The column itself accepts any short value,
            // not only the values named in the comment above.
            Inveffect.DataType = System.Type.GetType ("System.Int16");
            Inveffect.AllowDBNull = false;
            Inveffect.DefaultValue = 0;
            acMast.Columns.Add (Inveffect);
            // Pfix and Sfix default to "", and the Vcno between them is an Int32 starting at 0.
            // AssetItem spells the same column "VcNo".
            DataColumn Pfix = new DataColumn ("Pfix");
            Pfix.DataType = System.Type.GetType ("System.String");
            Pfix.AllowDBNull = false;
            Pfix.DefaultValue = string.Empty;
            acMast.Columns.Add (Pfix);
            DataColumn Vcno = new DataColumn ("Vcno");
            Vcno.DataType = System.Type.GetType ("System.Int32");
            Vcno.AllowDBNull = false;
            Vcno.DefaultValue = 0;
            acMast.Columns.Add (Vcno);
            DataColumn Sfix = new DataColumn ("Sfix");
            Sfix.DataType = System.Type.GetType ("System.String");
            Sfix.AllowDBNull = false;
            Sfix.DefaultValue = string.Empty;
            acMast.Columns.Add (Sfix);
            // PartyMastId is nullable with no default and no relation.
            DataColumn PartyMastId = new DataColumn ("PartyMastId");
            PartyMastId.DataType = System.Type.GetType ("System.String");
            PartyMastId.AllowDBNull = true;
            acMast.Columns.Add (PartyMastId);
            // Name and Pname both default to the empty string.
            DataColumn Name = new DataColumn ("Name");
            Name.DataType = System.Type.GetType ("System.String");
            Name.AllowDBNull = false;
            Name.DefaultValue = string.Empty;
            acMast.Columns.Add (Name);
            DataColumn pname = new DataColumn ("Pname");
            pname.DataType = System.Type.GetType ("System.String");
            pname.AllowDBNull = false;
            pname.DefaultValue = string.Empty;
            acMast.Columns.Add (pname);
            // DoorNo, Add1 to Add3, Post and PinCode all default to "". Keeping PinCode as a
            // string preserves leading zeros such as "060001", which a numeric column would drop.
            DataColumn dno = new DataColumn ("DoorNo");
            dno.DataType = System.Type.GetType ("System.String");
            dno.AllowDBNull = false;
            dno.DefaultValue = string.Empty;
            acMast.Columns.Add (dno);
            DataColumn Add1 = new DataColumn ("Add1");
            Add1.DataType = System.Type.GetType ("System.String");
            Add1.AllowDBNull = false;
            Add1.DefaultValue = string.Empty;
            acMast.Columns.Add (Add1);
            DataColumn Add2 = new DataColumn ("Add2");
            Add2.DataType = System.Type.GetType ("System.String");
            Add2.AllowDBNull = false;
            Add2.DefaultValue = string.Empty;
            acMast.Columns.Add (Add2);
            DataColumn Add3 = new DataColumn ("Add3");
            Add3.DataType = System.Type.GetType ("System.String");
            Add3.AllowDBNull = false;
            Add3.DefaultValue = string.Empty;
            acMast.Columns.Add (Add3);
            DataColumn Post = new DataColumn ("Post");
            Post.DataType = System.Type.GetType ("System.String");
            Post.AllowDBNull = false;
            Post.DefaultValue = string.Empty;
            acMast.Columns.Add (Post);
            DataColumn PinCode = new DataColumn ("PinCode");
            PinCode.DataType = System.Type.GetType ("System.String");
            PinCode.AllowDBNull = false;
            PinCode.DefaultValue = string.Empty;
            acMast.Columns.Add (PinCode);
            // VillageId, AreaId, OccupationId and DesignationId are nullable lookup ids, none with
            // a default or relation.
            DataColumn villageid = new DataColumn ("VillageId");
            villageid.DataType = System.Type.GetType ("System.String");
            villageid.AllowDBNull = true;
            acMast.Columns.Add (villageid);
            DataColumn areaid = new DataColumn ("AreaId");
            areaid.DataType = System.Type.GetType ("System.String");
            areaid.AllowDBNull = true;
            acMast.Columns.Add (areaid);
            DataColumn occid = new DataColumn ("OccupationId");
            occid.DataType = System.Type.GetType ("System.String");
            occid.AllowDBNull = true;
            acMast.Columns.Add (occid);
            DataColumn desid = new DataColumn ("DesignationId");
            desid.DataType = System.Type.GetType ("System.String");
            desid.AllowDBNull = true;
            acMast.Columns.Add (desid);
            // all the accounts creted in country will have specific country id
            //before posting any account this must be checked for validity based on
            //setting table information
            DataColumn locid = new DataColumn ("LocId");
            // LocId has no Settings default in this builder, so every account row must be given
            // its location before it is added.
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acMast.Columns.Add (locid);
            // Accountk is a non-null string starting at "".
            DataColumn Accountk = new DataColumn ("Accountk");
            Accountk.DataType = System.Type.GetType ("System.String");
            Accountk.AllowDBNull = false;
            Accountk.DefaultValue = string.Empty;
            acMast.Columns.Add (Accountk);
            // UID and UCID are both nullable and start as DBNull.
            DataColumn uid = new DataColumn ("UID");
            uid.DataType = System.Type.GetType ("System.String");
            uid.AllowDBNull = true;
            acMast.Columns.Add (uid);
            DataColumn ucid = new DataColumn ("UCID");
            ucid.DataType = System.Type.GetType ("System.String");
            ucid.AllowDBNull = true;
            acMast.Columns.Add (ucid);
            // isvatHead is an Int32 starting at 0, and the vatClassId after it is nullable.
            // Nothing here requires a class id when isvatHead is nonzero.
            DataColumn isvatHead = new DataColumn ("isvatHead");
            isvatHead.DataType = System.Type.GetType ("System.Int32");
            isvatHead.AllowDBNull = false;
            isvatHead.DefaultValue = 0;
            acMast.Columns.Add (isvatHead);
            DataColumn vatClassId = new DataColumn ("vatClassId");
            vatClassId.DataType = System.Type.GetType ("System.String");
            vatClassId.AllowDBNull = true;
            acMast.Columns.Add (vatClassId);
            // R and T use the same non-null Int16 with a 0 default as the other tables.
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acMast.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acMast.Columns.Add (tmptype);
            // BID is nullable, and AcOpenDt after it is a nullable date with no default.
            DataColumn autori = new DataColumn ("BID");
            autori.DataType = System.Type.GetType ("System.String");
            autori.AllowDBNull = true;
            acMast.Columns.Add (autori);
            DataColumn aopendt = new DataColumn ("AcOpenDt");
            aopendt.DataType = System.Type.GetType ("System.DateTime");
            aopendt.AllowDBNull = true;
            acMast.Columns.Add (aopendt);
            // UN, UC and AP all default to "" here, so unlike AssetAt a new account row needs none
            // of them set.
            DataColumn uname = new DataColumn ("UN");
            uname.DataType = System.Type.GetType ("System.String");
            uname.AllowDBNull = false;
            uname.DefaultValue = string.Empty;
            acMast.Columns.Add (uname);
            DataColumn ucomb = new DataColumn ("UC");
            ucomb.DataType = System.Type.GetType ("System.String");
            ucomb.AllowDBNull = false;
            ucomb.DefaultValue = string.Empty;
            acMast.Columns.Add (ucomb);
            DataColumn aprv = new DataColumn ("AP");
            aprv.DataType = System.Type.GetType ("System.String");
            aprv.AllowDBNull = false;
            aprv.DefaultValue = string.Empty;
            acMast.Columns.Add (aprv);
            // AID is nullable and starts as DBNull.
            DataColumn autid = new DataColumn ("AID");
            autid.DataType = System.Type.GetType ("System.String");
            autid.AllowDBNull = true;
            acMast.Columns.Add (autid);
            // EDT is required with no default, and is spelled with upper-case DT as in AcExtra.
            DataColumn entrydate = new DataColumn ("EDT");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acMast.Columns.Add (entrydate);
            // BillToBill is an Int32 defaulting to 0.
            DataColumn billToBill = new DataColumn ("BillToBill");
            billToBill.DataType = System.Type.GetType ("System.Int32");
            billToBill.AllowDBNull = false;
            billToBill.DefaultValue = 0;
            acMast.Columns.Add (billToBill);
            // only set if not postable
            DataColumn qAdd = new DataColumn ("QuickAdd");
            // QuickAdd is a non-null Int32 starting at 0.
            qAdd.DataType = System.Type.GetType ("System.Int32");
            qAdd.AllowDBNull = false;
            qAdd.DefaultValue = 0;
            acMast.Columns.Add (qAdd);
            // for group shrink on the balance sheet (0=none,1=full,2=partial)
            DataColumn shrinkType = new DataColumn ("ShrinkType");
            // ShrinkType is an Int32 that starts at 0. The column accepts any integer, including
            // values beyond those listed in the comment above.
            shrinkType.DataType = System.Type.GetType ("System.Int32");
            shrinkType.AllowDBNull = false;
            shrinkType.DefaultValue = 0;
            acMast.Columns.Add (shrinkType);
            // PrintOrder is a Decimal, so a fractional order such as 2.5 sorts between 2 and 3.
            // Unset rows all default to 0 and tie with each other.
            DataColumn printOrder = new DataColumn ("PrintOrder");
            printOrder.DataType = System.Type.GetType ("System.Decimal");
            printOrder.AllowDBNull = false;
            printOrder.DefaultValue = 0;
            acMast.Columns.Add (printOrder);
            // SecId is nullable with no default.
            DataColumn secid = new DataColumn ("SecId");
            secid.DataType = System.Type.GetType ("System.String");
            secid.AllowDBNull = true;
            acMast.Columns.Add (secid);
            // TinNo, CstNo and EccNo are nullable with no default, while PanNo further down is
            // non-null with an "" default. An unset tax number reads DBNull here but "" in PanNo.
            DataColumn tinNo = new DataColumn ("TinNo");
            tinNo.DataType = System.Type.GetType ("System.String");
            tinNo.AllowDBNull = true;
            acMast.Columns.Add (tinNo);
            DataColumn cstNo = new DataColumn ("CstNo");
            cstNo.DataType = System.Type.GetType ("System.String");
            cstNo.AllowDBNull = true;
            acMast.Columns.Add (cstNo);
            DataColumn eccNo = new DataColumn ("EccNo");
            eccNo.DataType = System.Type.GetType ("System.String");
            eccNo.AllowDBNull = true;
            acMast.Columns.Add (eccNo);
            // Contactperson is a non-null string starting at "".
            DataColumn contact = new DataColumn ("Contactperson");
            contact.DataType = System.Type.GetType ("System.String");
            contact.AllowDBNull = false;
            contact.DefaultValue = string.Empty;
            acMast.Columns.Add (contact);
            // TaxNo and faxNo are nullable, while the Email that follows is non-null with an empty
            // default.
            DataColumn taxNo = new DataColumn ("TaxNo");
            taxNo.DataType = System.Type.GetType ("System.String");
            taxNo.AllowDBNull = true;
            acMast.Columns.Add (taxNo);
            DataColumn faxno = new DataColumn ("faxNo");
            faxno.DataType = System.Type.GetType ("System.String");
            faxno.AllowDBNull = true;
            acMast.Columns.Add (faxno);
            DataColumn email = new DataColumn ("Email");
            email.DataType = System.Type.GetType ("System.String");
            email.AllowDBNull = false;
            email.DefaultValue = string.Empty;
            acMast.Columns.Add (email);
            // mid is lower case in this table and is required with no default. Because no exact
            // "MID" column exists here, Columns["MID"] still resolves to it through the indexer's
            // case-insensitive fallback.
            DataColumn mid = new DataColumn ("mid");
            mid.DataType = System.Type.GetType ("System.String");
            mid.AllowDBNull = false;
            acMast.Columns.Add (mid);
            // PartyRefType is an Int16 starting at 0, and the Prelation after it defaults to "".
            DataColumn partreftype = new DataColumn ("PartyRefType");
            partreftype.DataType = System.Type.GetType ("System.Int16");
            partreftype.AllowDBNull = false;
            partreftype.DefaultValue = 0;
            acMast.Columns.Add (partreftype);
            DataColumn pRelation = new DataColumn ("Prelation");
            pRelation.DataType = System.Type.GetType ("System.String");
            pRelation.AllowDBNull = false;
            pRelation.DefaultValue = string.Empty;
            acMast.Columns.Add (pRelation);
            // this can be allowed null value
            DataColumn casteid = new DataColumn ("CasteId");
            // CasteId has no default, so new rows hold DBNull.
            casteid.DataType = System.Type.GetType ("System.String");
            casteid.AllowDBNull = true;
            acMast.Columns.Add (casteid);
            // string for mobile area codes and mobileno may be required 
            //in some purpose informatio, is not kept as int
            DataColumn mobileno = new DataColumn ("MobileNo");
            // MobileNo and the phone code and number columns after it all default to "", so unset
            // numbers read as empty strings rather than DBNull.
            mobileno.DataType = System.Type.GetType ("System.String");
            mobileno.AllowDBNull = false;
            mobileno.DefaultValue = string.Empty;
            acMast.Columns.Add (mobileno);
            DataColumn resCode = new DataColumn ("ResPhoneCode");
            resCode.DataType = System.Type.GetType ("System.String");
            resCode.AllowDBNull = false;
            resCode.DefaultValue = string.Empty;
            acMast.Columns.Add (resCode);
            DataColumn resPh = new DataColumn ("ResPhoneNo");
            resPh.DataType = System.Type.GetType ("System.String");
            resPh.AllowDBNull = false;
            resPh.DefaultValue = string.Empty;
            acMast.Columns.Add (resPh);
            DataColumn offcCode = new DataColumn ("OfficePhoneCode");
            offcCode.DataType = System.Type.GetType ("System.String");
            offcCode.AllowDBNull = false;
            offcCode.DefaultValue = string.Empty;
            acMast.Columns.Add (offcCode);
            DataColumn offcPh = new DataColumn ("OfficePhoneNo");
            offcPh.DataType = System.Type.GetType ("System.String");
            offcPh.AllowDBNull = false;
            offcPh.DefaultValue = string.Empty;
            acMast.Columns.Add (offcPh);
            // may not be provided for banks or cash or other account types
            DataColumn birthdt = new DataColumn ("BirthDt");
            // BirthDt has no default, so reads must check for DBNull before casting to DateTime.
            birthdt.DataType = System.Type.GetType ("System.DateTime");
            birthdt.AllowDBNull = true;
            acMast.Columns.Add (birthdt);
            // CategoryId is nullable, and the salute column after it is non-null with an ""
            // default.
            DataColumn categoryId = new DataColumn ("CategoryId");
            categoryId.DataType = System.Type.GetType ("System.String");
            categoryId.AllowDBNull = true;
            acMast.Columns.Add (categoryId);
            DataColumn salute = new DataColumn ("salute");
            salute.DataType = System.Type.GetType ("System.String");
            salute.AllowDBNull = false;
            salute.DefaultValue = string.Empty;
            acMast.Columns.Add (salute);
            // used when we receive through excel filesor any other conversion
            // routinescenter
            DataColumn noentrytype = new DataColumn ("NoEntryType");
            // NoEntryType here starts with an upper-case N, unlike AssetItem's noEntryType. It is
            // a non-null Int16 defaulting to 0.
            noentrytype.DataType = System.Type.GetType ("System.Int16");
            noentrytype.AllowDBNull = false;
            noentrytype.DefaultValue = 0;
            acMast.Columns.Add (noentrytype);
            // RefAcmastId and RefAcSubId are nullable references with no relation, so they may
            // point at ids absent from any table.
            DataColumn RefAcmastId = new DataColumn ("RefAcmastId");
            RefAcmastId.DataType = System.Type.GetType ("System.String");
            RefAcmastId.AllowDBNull = true;
            acMast.Columns.Add (RefAcmastId);
            DataColumn RefAcSubId = new DataColumn ("RefAcSubId");
            RefAcSubId.DataType = System.Type.GetType ("System.String");
            RefAcSubId.AllowDBNull = true;
            acMast.Columns.Add (RefAcSubId);
            // The C# variable is named AcmastFromCenter but the column is "isFromCenter", and rows
            // are read by the column name. It is an Int32 defaulting to 0.
            DataColumn AcmastFromCenter = new DataColumn ("isFromCenter");
            AcmastFromCenter.DataType = System.Type.GetType ("System.Int32");
            AcmastFromCenter.AllowDBNull = false;
            AcmastFromCenter.DefaultValue = 0;
            acMast.Columns.Add (AcmastFromCenter);
            // NoLocid is nullable, unlike the required LocId.
            DataColumn nolocid = new DataColumn ("NoLocid");
            nolocid.DataType = System.Type.GetType ("System.String");
            nolocid.AllowDBNull = true;
            acMast.Columns.Add (nolocid);
            // The sex column is a non-null string that defaults to "", with no allowed values
            // enforced.
            DataColumn acmastsex = new DataColumn ("sex");
            acmastsex.DataType = System.Type.GetType ("System.String");
            acmastsex.AllowDBNull = false;
            acmastsex.DefaultValue = string.Empty;
            acMast.Columns.Add (acmastsex);
            //client called  grades
            DataColumn grade = new DataColumn ("Grade");
            // Grade defaults to "" and accepts any text.
            grade.DataType = System.Type.GetType ("System.String");
            grade.AllowDBNull = false;
            grade.DefaultValue = string.Empty;
            acMast.Columns.Add (grade);
            // member kind info
            DataColumn kindid = new DataColumn ("KindId");
            // KindId is nullable with no default.
            kindid.DataType = System.Type.GetType ("System.String");
            kindid.AllowDBNull = true;
            acMast.Columns.Add (kindid);
            // PhId is required with no default, so AcMast rows need it set along with LocId.
            DataColumn phid = new DataColumn ("PhId");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acMast.Columns.Add (phid);
            // AddToParty is the only Int16 column in the class that allows null, and it has no
            // default. A cast such as (short)row["AddToParty"] on a new row throws
            // InvalidCastException, so reads need a DBNull check.
            DataColumn addtoparty = new DataColumn ("AddToParty");
            addtoparty.DataType = System.Type.GetType ("System.Int16");
            addtoparty.AllowDBNull = true;
            acMast.Columns.Add (addtoparty);
            // must it be open or close by end or beginning of day
            DataColumn IsClosed = new DataColumn ("IsClosed");
            // IsClosed is a non-null Int16 starting at 0.
            IsClosed.DataType = System.Type.GetType ("System.Int16");
            IsClosed.AllowDBNull = false;
            IsClosed.DefaultValue = 0;
            acMast.Columns.Add (IsClosed);
            // DrCr is an Int32 that starts at 0, with no range check.
            DataColumn drcr = new DataColumn ("DrCr");
            drcr.DataType = System.Type.GetType ("System.Int32");
            drcr.AllowDBNull = false;
            drcr.DefaultValue = 0;
            acMast.Columns.Add (drcr);
            // Pzero here is non-null with an "" default, stricter than AssetItem's nullable Pzero.
            DataColumn pzero = new DataColumn ("Pzero");
            pzero.DataType = System.Type.GetType ("System.String");
            pzero.AllowDBNull = false;
            pzero.DefaultValue = string.Empty;
            acMast.Columns.Add (pzero);
            // BillMastId and PinMastId are both nullable with no default.
            DataColumn billmastid = new DataColumn ("BillMastId");
            billmastid.DataType = System.Type.GetType ("System.String");
            billmastid.AllowDBNull = true;
            acMast.Columns.Add (billmastid);
            DataColumn pinmastid = new DataColumn ("PinMastId");
            pinmastid.DataType = System.Type.GetType ("System.String");
            pinmastid.AllowDBNull = true;
            acMast.Columns.Add (pinmastid);
            // panno specially to be integself and unique by itself
            DataColumn PanNo = new DataColumn ("PanNo");
            // PanNo is non-null with an "" default, but the table adds no unique constraint.
            // Duplicate numbers are accepted, and so are many rows left at "".
            PanNo.DataType = System.Type.GetType ("System.String");
            PanNo.AllowDBNull = false;
            PanNo.DefaultValue = string.Empty;
            acMast.Columns.Add (PanNo);
            // NomastId is nullable and shares its spelling with AssetAt's column.
            DataColumn NomastId = new DataColumn ("NomastId");
            NomastId.DataType = System.Type.GetType ("System.String");
            NomastId.AllowDBNull = true;
            acMast.Columns.Add (NomastId);
            // MobileCode defaults to "", separate from MobileNo.
            DataColumn mobilecode = new DataColumn ("MobileCode");
            mobilecode.DataType = System.Type.GetType ("System.String");
            mobilecode.AllowDBNull = false;
            mobilecode.DefaultValue = string.Empty;
            acMast.Columns.Add (mobilecode);
            // PositivePay Extension code
            DataColumn extcode = new DataColumn ("ExtCode");
            // ExtCode is a non-null string starting at "".
            extcode.DataType = System.Type.GetType ("System.String");
            extcode.AllowDBNull = false;
            extcode.DefaultValue = string.Empty;
            acMast.Columns.Add (extcode);
            // The key is AcMastId alone, so uniqueness is by id only and not by Name or PanNo.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acMast.Columns ["AcMastId"];
            acMast.PrimaryKey = keys;
            return acMast;
        }
        /// <summary>
        /// Builds the AcOp table keyed on AcOpId, with a required AcMastId, decimal columns that
        /// all default to 0, and nullable dates OpIntDt, BookBeginDT and LastTranDt. The key,
        /// AcMastId, LocId, EDT and PhId must be set before Rows.Add. Every other column accepts
        /// null or has a default.
        /// </summary>
        public DataTable acOp() {
            DataTable acOpen = new DataTable ("AcOp");
            DataColumn acOpenid = new DataColumn ("AcOpId");
            acOpenid.DataType = System.Type.GetType ("System.String");
            acOpenid.AllowDBNull = false;
            acOpen.Columns.Add (acOpenid);
            // AcMastId is required with no default and no relation, and the key is AcOpId, so one
            // account can have several AcOp rows.
            DataColumn acmastid = new DataColumn ("AcMastId");
            acmastid.DataType = System.Type.GetType ("System.String");
            acmastid.AllowDBNull = false;
            acOpen.Columns.Add (acmastid);
            // OpAmt, OpCr and OpDr are separate non-null Decimals starting at 0. Nothing here
            // derives OpAmt from OpDr and OpCr, so a row holding OpDr 500 and OpCr 200 keeps OpAmt
            // at 0 unless the caller stores 300.
            DataColumn OpAmt = new DataColumn ("OpAmt");
            OpAmt.DataType = System.Type.GetType ("System.Decimal");
            OpAmt.AllowDBNull = false;
            OpAmt.DefaultValue = 0;
            acOpen.Columns.Add (OpAmt);
            DataColumn OpCr = new DataColumn ("OpCr");
            OpCr.DataType = System.Type.GetType ("System.Decimal");
            OpCr.AllowDBNull = false;
            OpCr.DefaultValue = 0;
            acOpen.Columns.Add (OpCr);
            DataColumn OpDr = new DataColumn ("OpDr");
            OpDr.DataType = System.Type.GetType ("System.Decimal");
            OpDr.AllowDBNull = false;
            OpDr.DefaultValue = 0;
            acOpen.Columns.Add (OpDr);
            // OpInt and OpProduct are independent Decimals that start at 0.
            DataColumn OpInt = new DataColumn ("OpInt");
            OpInt.DataType = System.Type.GetType ("System.Decimal");
            OpInt.AllowDBNull = false;
            OpInt.DefaultValue = 0;
            acOpen.Columns.Add (OpInt);
            DataColumn OpProduct = new DataColumn ("OpProduct");
            OpProduct.DataType = System.Type.GetType ("System.Decimal");
            OpProduct.AllowDBNull = false;
            OpProduct.DefaultValue = 0;
            acOpen.Columns.Add (OpProduct);
            // database identifies as datetime type
            DataColumn OpInterestdt = new DataColumn ("OpIntDt");
            // OpIntDt is nullable with no default, so new rows hold DBNull there.
            OpInterestdt.DataType = System.Type.GetType ("System.DateTime");
            OpInterestdt.AllowDBNull = true;
            acOpen.Columns.Add (OpInterestdt);
            // OpActualInt, OpPaidInt and OpIntDiff are stored independently. A row with
            // OpActualInt 120 and OpPaidInt 100 keeps OpIntDiff at 0 unless the caller writes 20.
            DataColumn OpActualInt = new DataColumn ("OpActualInt");
            OpActualInt.DataType = System.Type.GetType ("System.Decimal");
            OpActualInt.AllowDBNull = false;
            OpActualInt.DefaultValue = 0;
            acOpen.Columns.Add (OpActualInt);
            DataColumn OpPaidInt = new DataColumn ("OpPaidInt");
            OpPaidInt.DataType = System.Type.GetType ("System.Decimal");
            OpPaidInt.AllowDBNull = false;
            OpPaidInt.DefaultValue = 0;
            acOpen.Columns.Add (OpPaidInt);
            DataColumn OpIntDiff = new DataColumn ("OpIntDiff");
            OpIntDiff.DataType = System.Type.GetType ("System.Decimal");
            OpIntDiff.AllowDBNull = false;
            OpIntDiff.DefaultValue = 0;
            acOpen.Columns.Add (OpIntDiff);
            // this depends on mode of operation, bank account date or borrowing
            //account date
            DataColumn bkBeginDt = new DataColumn ("BookBeginDT");
            // BookBeginDT is nullable with no default, like the other dates in this table.
            bkBeginDt.DataType = System.Type.GetType ("System.DateTime");
            bkBeginDt.AllowDBNull = true;
            acOpen.Columns.Add (bkBeginDt);
            // DivDue is a non-null Decimal starting at 0.
            DataColumn divdue = new DataColumn ("DivDue");
            divdue.DataType = System.Type.GetType ("System.Decimal");
            divdue.AllowDBNull = false;
            divdue.DefaultValue = 0;
            acOpen.Columns.Add (divdue);
            // R and T are non-null Int16 columns with 0 defaults, followed by a nullable BID.
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acOpen.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acOpen.Columns.Add (tmptype);
            DataColumn autori = new DataColumn ("BID");
            autori.DataType = System.Type.GetType ("System.String");
            autori.AllowDBNull = true;
            acOpen.Columns.Add (autori);
            // SlNo starts at 0 and is not unique.
            DataColumn SlNo = new DataColumn ("SlNo");
            SlNo.DataType = System.Type.GetType ("System.Int32");
            SlNo.AllowDBNull = false;
            SlNo.DefaultValue = 0;
            acOpen.Columns.Add (SlNo);
            // LocId is required with no default in this builder.
            DataColumn locid = new DataColumn ("LocId");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acOpen.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDT");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acOpen.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhId");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acOpen.Columns.Add (phid);
            //  user needs this information
            DataColumn lastTranDt = new DataColumn ("LastTranDt");
            // LastTranDt is nullable, so a new row reads DBNull there until a date is written.
            lastTranDt.DataType = System.Type.GetType ("System.DateTime");
            lastTranDt.AllowDBNull = true;
            acOpen.Columns.Add (lastTranDt);
            // Tno defaults to the empty string.
            DataColumn Tno = new DataColumn ("Tno");
            Tno.DataType = System.Type.GetType ("System.String");
            Tno.AllowDBNull = false;
            Tno.DefaultValue = string.Empty;
            acOpen.Columns.Add (Tno);
            // OpPInt and OpDmd are further independent Decimals with 0 defaults. OpPInt is a
            // separate column from both OpInt and OpPaidInt.
            DataColumn oppint = new DataColumn ("OpPInt");
            oppint.DataType = System.Type.GetType ("System.Decimal");
            oppint.AllowDBNull = false;
            oppint.DefaultValue = 0;
            acOpen.Columns.Add (oppint);
            DataColumn opdmd = new DataColumn ("OpDmd");
            opdmd.DataType = System.Type.GetType ("System.Decimal");
            opdmd.AllowDBNull = false;
            opdmd.DefaultValue = 0;
            acOpen.Columns.Add (opdmd);
            // The key is AcOpId alone.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acOpen.Columns ["AcOpId"];
            acOpen.PrimaryKey = keys;
            return acOpen;
        }
        /// <summary>
        /// Builds the AcNote table keyed on AcNoteId, holding a required AcmastId and the Note text
        /// with the usual R, T, BID, SLNO, LocId, EDT, PhId and Tno columns. The key, AcmastId,
        /// LocId, EDT and PhId have no default and must be set.
        /// </summary>
        public DataTable acNote() {
            DataTable acNote = new DataTable ("AcNote");
            DataColumn acNoteid = new DataColumn ("AcNoteId");
            acNoteid.DataType = System.Type.GetType ("System.String");
            acNoteid.AllowDBNull = false;
            acNote.Columns.Add (acNoteid);
            // The column is spelled "AcmastId" with a lower-case m, unlike "AcMastId" elsewhere.
            // It is required but unenforced, and the key is AcNoteId, so an account may have any
            // number of notes.
            DataColumn amastid = new DataColumn ("AcmastId");
            amastid.DataType = System.Type.GetType ("System.String");
            amastid.AllowDBNull = false;
            acNote.Columns.Add (amastid);
            // Note defaults to "", and no MaxLength is set, so DataColumn puts no length limit on
            // the text.
            DataColumn note = new DataColumn ("Note");
            note.DataType = System.Type.GetType ("System.String");
            note.AllowDBNull = false;
            note.DefaultValue = string.Empty;
            acNote.Columns.Add (note);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acNote.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acNote.Columns.Add (tmptype);
            DataColumn autori = new DataColumn ("BID");
            autori.DataType = System.Type.GetType ("System.String");
            autori.AllowDBNull = true;
            acNote.Columns.Add (autori);
            // SLNO is upper case in this table. It is an Int32 starting at 0.
            DataColumn Slno = new DataColumn ("SLNO");
            Slno.DataType = System.Type.GetType ("System.Int32");
            Slno.AllowDBNull = false;
            Slno.DefaultValue = 0;
            acNote.Columns.Add (Slno);
            // LocId is required with no default.
            DataColumn locid = new DataColumn ("LocId");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acNote.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDT");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acNote.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhId");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acNote.Columns.Add (phid);
            DataColumn Tno = new DataColumn ("Tno");
            Tno.DataType = System.Type.GetType ("System.String");
            Tno.AllowDBNull = false;
            Tno.DefaultValue = string.Empty;
            acNote.Columns.Add (Tno);
            // The key is AcNoteId alone.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acNote.Columns ["AcNoteId"];
            acNote.PrimaryKey = keys;
            return acNote;
        }
        // the extention K means Kannada
        public DataTable acMastK() {
            // Builds the AcMastK table keyed on AcMastKId. AcMastId and PartyMastId are both
            // nullable, so a row may point at either, both or neither. The text columns NameK
            // through PostK, Lang and SaluteK all default to "". The key, LocId, EDT and PhId must
            // be set before a row is added.
            DataTable acmastk = new DataTable ("AcMastK");
            DataColumn acmastkid = new DataColumn ("AcMastKId");
            acmastkid.DataType = System.Type.GetType ("System.String");
            acmastkid.AllowDBNull = false;
            acmastk.Columns.Add (acmastkid);
            // AcMastId is nullable here, unlike the required AcMastId in AcExtra, AcOp and
            // AcAsset.
            DataColumn acmastid = new DataColumn ("AcMastId");
            acmastid.DataType = System.Type.GetType ("System.String");
            acmastid.AllowDBNull = true;
            acmastk.Columns.Add (acmastid);
            DataColumn ptymastid = new DataColumn ("PartyMastId");
            ptymastid.DataType = System.Type.GetType ("System.String");
            ptymastid.AllowDBNull = true;
            acmastk.Columns.Add (ptymastid);
            // The variable is named Name but the column is "NameK"; rows are read by the column
            // name. It defaults to "".
            DataColumn Name = new DataColumn ("NameK");
            Name.DataType = System.Type.GetType ("System.String");
            Name.AllowDBNull = false;
            Name.DefaultValue = string.Empty;
            acmastk.Columns.Add (Name);
            DataColumn pName = new DataColumn ("PNameK");
            pName.DataType = System.Type.GetType ("System.String");
            pName.AllowDBNull = false;
            pName.DefaultValue = string.Empty;
            acmastk.Columns.Add (pName);
            // DoorNoK and the Add1K to Add3K and PostK columns after it all start as empty
            // strings.
            DataColumn DNo = new DataColumn ("DoorNoK");
            DNo.DataType = System.Type.GetType ("System.String");
            DNo.AllowDBNull = false;
            DNo.DefaultValue = string.Empty;
            acmastk.Columns.Add (DNo);
            DataColumn AddK1 = new DataColumn ("Add1K");
            AddK1.DataType = System.Type.GetType ("System.String");
            AddK1.AllowDBNull = false;
            AddK1.DefaultValue = string.Empty;
            acmastk.Columns.Add (AddK1);
            DataColumn AddK2 = new DataColumn ("Add2K");
            AddK2.DataType = System.Type.GetType ("System.String");
            AddK2.AllowDBNull = false;
            AddK2.DefaultValue = string.Empty;
            acmastk.Columns.Add (AddK2);
            DataColumn AddK3 = new DataColumn ("Add3K");
            AddK3.DataType = System.Type.GetType ("System.String");
            AddK3.AllowDBNull = false;
            AddK3.DefaultValue = string.Empty;
            acmastk.Columns.Add (AddK3);
            DataColumn PostK = new DataColumn ("PostK");
            PostK.DataType = System.Type.GetType ("System.String");
            PostK.AllowDBNull = false;
            PostK.DefaultValue = string.Empty;
            acmastk.Columns.Add (PostK);
            // Lang is a non-null string defaulting to "", with no list of allowed values.
            DataColumn Lang = new DataColumn ("Lang");
            Lang.DataType = System.Type.GetType ("System.String");
            Lang.AllowDBNull = false;
            Lang.DefaultValue = string.Empty;
            acmastk.Columns.Add (Lang);
            // R and T are non-null Int16 columns with 0 defaults, followed by a nullable BID.
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acmastk.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acmastk.Columns.Add (tmptype);
            DataColumn autori = new DataColumn ("BID");
            autori.DataType = System.Type.GetType ("System.String");
            autori.AllowDBNull = true;
            acmastk.Columns.Add (autori);
            DataColumn SlNo = new DataColumn ("SlNo");
            SlNo.DataType = System.Type.GetType ("System.Int32");
            SlNo.AllowDBNull = false;
            SlNo.DefaultValue = 0;
            acmastk.Columns.Add (SlNo);
            // LocId is required with no default.
            DataColumn locid = new DataColumn ("LocId");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acmastk.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDT");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acmastk.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhId");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acmastk.Columns.Add (phid);
            DataColumn Tno = new DataColumn ("Tno");
            Tno.DataType = System.Type.GetType ("System.String");
            Tno.AllowDBNull = false;
            Tno.DefaultValue = string.Empty;
            acmastk.Columns.Add (Tno);
            // SaluteK defaults to "", matching the salute column in AcMast.
            DataColumn salutk = new DataColumn ("SaluteK");
            salutk.DataType = System.Type.GetType ("System.String");
            salutk.AllowDBNull = false;
            salutk.DefaultValue = string.Empty;
            acmastk.Columns.Add (salutk);

            // The key is AcMastKId alone, so several rows may reference the same account.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acmastk.Columns ["AcMastKId"];
            acmastk.PrimaryKey = keys;
            return acmastk;
        }
        // important only for asset 
        public DataTable acAsset() {
            // Builds the AcAsset table keyed on AcAssetID, with a required AcMastId and nullable
            // AssetMastId, AssetParentId and AssetClassID references. It adds AQMode, DeliDate,
            // GrossAmt, Remark, AssetUnitId and decimal balance, quantity and amount columns. The
            // key, LocID, EDt, PhID and AcMastId must be set before a row is added.
            DataTable acasset = new DataTable ("AcAsset");
            DataColumn acassetid = new DataColumn ("AcAssetID");
            acassetid.DataType = System.Type.GetType ("System.String");
            acassetid.AllowDBNull = false;
            acasset.Columns.Add (acassetid);
            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            acasset.Columns.Add (rectype);
            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            acasset.Columns.Add (tmptype);
            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            acasset.Columns.Add (slno);
            // LocID has no Settings default in this builder, unlike AssetAt and AssetClassAc.
            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            acasset.Columns.Add (locid);
            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            acasset.Columns.Add (entrydate);
            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            acasset.Columns.Add (phid);
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            acasset.Columns.Add (tno);
            // AcMastId is required with no default and no relation, so any non-null string is
            // accepted.
            DataColumn acmastid = new DataColumn ("AcMastId");
            acmastid.DataType = System.Type.GetType ("System.String");
            acmastid.AllowDBNull = false;
            acasset.Columns.Add (acmastid);
            // master of asset file+all other fixed asset refernce
            DataColumn assetmasterid = new DataColumn ("AssetMastId");
            assetmasterid.DataType = System.Type.GetType ("System.String");
            assetmasterid.AllowDBNull = true;
            acasset.Columns.Add (assetmasterid);
            // reference to asset detail
            DataColumn assetparentid = new DataColumn ("AssetParentId");
            assetparentid.DataType = System.Type.GetType ("System.String");
            assetparentid.AllowDBNull = true;
            acasset.Columns.Add (assetparentid);
            // AQMode is a non-null Int16 starting at 0. The DeliDate after it is a nullable date.
            DataColumn aqmode = new DataColumn ("AQMode");
            aqmode.DataType = System.Type.GetType ("System.Int16");
            aqmode.AllowDBNull = false;
            aqmode.DefaultValue = 0;
            acasset.Columns.Add (aqmode);
            DataColumn delDate = new DataColumn ("DeliDate");
            delDate.DataType = System.Type.GetType ("System.DateTime");
            delDate.AllowDBNull = true;
            acasset.Columns.Add (delDate);
            // AssetClassID matches the AssetClass key name but is not enforced, so a class id that
            // does not exist, or DBNull, is stored as given.
            DataColumn assetClassid = new DataColumn ("AssetClassID");
            assetClassid.DataType = System.Type.GetType ("System.String");
            assetClassid.AllowDBNull = true;
            acasset.Columns.Add (assetClassid);
            // GrossAmt is a non-null Decimal starting at 0.
            DataColumn grossAmt = new DataColumn ("GrossAmt");
            grossAmt.DataType = System.Type.GetType ("System.Decimal");
            grossAmt.AllowDBNull = false;
            grossAmt.DefaultValue = 0;
            acasset.Columns.Add (grossAmt);
            // Remark defaults to the empty string.
            DataColumn remark = new DataColumn ("Remark");
            remark.DataType = System.Type.GetType ("System.String");
            remark.AllowDBNull = false;
            remark.DefaultValue = string.Empty;
            acasset.Columns.Add (remark);
            // AssetUnitId is non-null with an "" default, unlike the other id columns here, which
            // accept null. A missing unit is stored as "" rather than DBNull.
            DataColumn assetUnitId = new DataColumn ("AssetUnitId");
            assetUnitId.DataType = System.Type.GetType ("System.String");
            assetUnitId.AllowDBNull = false;
            assetUnitId.DefaultValue = string.Empty;
            acasset.Columns.Add (assetUnitId);
            // OpBal, OpFundBal and Qty are non-null Decimals starting at 0. As a Decimal, Qty
            // accepts fractional quantities such as 2.5.
            DataColumn opBal = new DataColumn ("OpBal");
            opBal.DataType = System.Type.GetType ("System.Decimal");
            opBal.AllowDBNull = false;
            opBal.DefaultValue = 0;
            acasset.Columns.Add (opBal);
            DataColumn opFundBal = new DataColumn ("OpFundBal");
            opFundBal.DataType = System.Type.GetType ("System.Decimal");
            opFundBal.AllowDBNull = false;
            opFundBal.DefaultValue = 0;
            acasset.Columns.Add (opFundBal);
            DataColumn qty = new DataColumn ("Qty");
            qty.DataType = System.Type.GetType ("System.Decimal");
            qty.AllowDBNull = false;
            qty.DefaultValue = 0;
            acasset.Columns.Add (qty);
            // Amount defaults to 0 and is kept separate from GrossAmt and PurAmount.
            DataColumn Amount = new DataColumn ("Amount");
            Amount.DataType = System.Type.GetType ("System.Decimal");
            Amount.AllowDBNull = false;
            Amount.DefaultValue = 0;
            acasset.Columns.Add (Amount);
            // PurAmount allows null and has no default here, unlike AssetItem's, so new rows hold
            // DBNull and reads need a check before converting to decimal.
            DataColumn PurAmount = new DataColumn ("PurAmount");
            PurAmount.DataType = System.Type.GetType ("System.Decimal");
            PurAmount.AllowDBNull = true;
            acasset.Columns.Add (PurAmount);
            // The key is AcAssetID alone, so one account may appear in several AcAsset rows.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = acasset.Columns ["AcAssetID"];
            acasset.PrimaryKey = keys;
            return acasset;
        }
        /// <summary>
        /// Builds the AssetClassAc table keyed on AssetClassAcID, holding a nullable AcMastID and
        /// AssetClassID pair. It takes LocID and PhID defaults from Settings, like AssetAt. Only
        /// AssetClassAcID and EDt are both required and without a default, so the smallest valid
        /// row sets just those two.
        /// </summary>
        public DataTable AssetClassAc() {
            DataTable assetClassac = new DataTable ("AssetClassAc");
            DataColumn pk = new DataColumn ("AssetClassAcID");
            pk.DataType = System.Type.GetType ("System.String");
            pk.AllowDBNull = false;
            assetClassac.Columns.Add (pk);

            DataColumn rectype = new DataColumn ("R");
            rectype.DataType = System.Type.GetType ("System.Int16");
            rectype.AllowDBNull = false;
            rectype.DefaultValue = 0;
            assetClassac.Columns.Add (rectype);

            DataColumn tmptype = new DataColumn ("T");
            tmptype.DataType = System.Type.GetType ("System.Int16");
            tmptype.AllowDBNull = false;
            tmptype.DefaultValue = 0;
            assetClassac.Columns.Add (tmptype);

            DataColumn slno = new DataColumn ("SlNo");
            slno.DataType = System.Type.GetType ("System.Int32");
            slno.AllowDBNull = false;
            slno.DefaultValue = 0;
            assetClassac.Columns.Add (slno);

            DataColumn locid = new DataColumn ("LocID");
            locid.DataType = System.Type.GetType ("System.String");
            locid.AllowDBNull = false;
            // LocID's default is copied from Settings when this builder runs, and a null
            // locationInfo makes this line throw.
            locid.DefaultValue = Settings.locationInfo.locationID;
            assetClassac.Columns.Add (locid);

            DataColumn entrydate = new DataColumn ("EDt");
            entrydate.DataType = System.Type.GetType ("System.DateTime");
            entrydate.AllowDBNull = false;
            assetClassac.Columns.Add (entrydate);

            DataColumn phid = new DataColumn ("PhID");
            phid.DataType = System.Type.GetType ("System.String");
            phid.AllowDBNull = false;
            // PhID's default is likewise captured from the active value at build time.
            phid.DefaultValue = Settings.companyInfo.ActivePHID;
            assetClassac.Columns.Add (phid);

            // TNo defaults to "".
            DataColumn tno = new DataColumn ("TNo");
            tno.DataType = System.Type.GetType ("System.String");
            tno.AllowDBNull = false;
            tno.DefaultValue = string.Empty;
            assetClassac.Columns.Add (tno);

            DataColumn acMastID = new DataColumn ("AcMastID");
            acMastID.DataType = System.Type.GetType ("System.String");
            acMastID.AllowDBNull = true;
            // AcMastID uses DBNull.Value as its default, so new rows start with no account, the
            // same as an unset nullable column.
            acMastID.DefaultValue = System.DBNull.Value;
            assetClassac.Columns.Add (acMastID);

            // AssetClassID is nullable and has no unique constraint with AcMastID, so the same
            // pair can appear in several rows under different AssetClassAcID values.
            DataColumn AssetClassID = new DataColumn ("AssetClassID");
            AssetClassID.DataType = System.Type.GetType ("System.String");
            AssetClassID.AllowDBNull = true;
            assetClassac.Columns.Add (AssetClassID);

            // The key is AssetClassAcID alone, not the AcMastID and AssetClassID pair.
            DataColumn[] keys = new DataColumn[1];
            keys[0] = assetClassac.Columns ["AssetClassAcID"];
            assetClassac.PrimaryKey = keys;
            return assetClassac;
        }

        /// <summary>
        /// This method builds the AssetMast table of asset groups (Type 1) and their sub-groups
        /// (Type 2, under AssetParentId), keyed on AssetMastID. It carries the same R, T, SlNo,
        /// LocID, EDt, PhID, MID and audit columns as AssetClass.
        /// </summary>
        public DataTable assetMast() {
            // The table name "AssetMast" is what a DataSet files it under, and the key name below
            // follows it.
            DataTable asset = new DataTable ("AssetMast");
            // Each column is added through AcAssetDS.AddColumn, which gets a name, a System.Type,
            // a bool and a value, in place of the hand-built DataColumn blocks used by the other
            // builders. The key passes false with null, the same pairing as the other required
            // columns without a default.
            AcAssetDS.AddColumn (asset, "AssetMastID", typeof (string), false, null);
            AcAssetDS.AddColumn (asset, "R", typeof (short), false, 0);
            AcAssetDS.AddColumn (asset, "T", typeof (short), false, 0);
            AcAssetDS.AddColumn (asset, "SlNo", typeof (int), false, 0);
            // Settings.locationInfo.locationID is read when this argument is evaluated, so the
            // value passed is the one current when assetMast is called.
            AcAssetDS.AddColumn (asset, "LocID", typeof (string), false, Settings.locationInfo.locationID);
            AcAssetDS.AddColumn (asset, "EDt", typeof (DateTime), false, null);
            // Settings.companyInfo.ActivePHID is passed in the same way, read at call time.
            AcAssetDS.AddColumn (asset, "PhID", typeof (string), false, Settings.companyInfo.ActivePHID);
            AcAssetDS.AddColumn (asset, "MID", typeof (string), false, null);
            AcAssetDS.AddColumn (asset, "OID", typeof (string), true, null);
            // UN is passed as false with a null value, the same pairing as in AssetAt and
            // AssetClass, unlike the "" default in the depreciation tables.
            AcAssetDS.AddColumn (asset, "UN", typeof (string), false, null);
            AcAssetDS.AddColumn (asset, "UCID", typeof (string), true, null);
            AcAssetDS.AddColumn (asset, "UC", typeof (string), false, string.Empty);
            AcAssetDS.AddColumn (asset, "AID", typeof (string), true, null);
            AcAssetDS.AddColumn (asset, "AP", typeof (string), false, string.Empty);
            // CDt is passed as false with null, like EDt.
            AcAssetDS.AddColumn (asset, "CDt", typeof (DateTime), false, null);
            AcAssetDS.AddColumn (asset, "SecID", typeof (string), true, null);
            AcAssetDS.AddColumn (asset, "TNo", typeof (string), false, string.Empty);
            // Name is passed as false with string.Empty.
            AcAssetDS.AddColumn (asset, "Name", typeof (string), false, string.Empty);
            // A group (Type 1) has no parent, so AssetParentId is null for it.
            AcAssetDS.AddColumn (asset, "AssetParentId", typeof (string), true, null);
            // Type is an int passed as false with 0.
            AcAssetDS.AddColumn (asset, "Type", typeof (int), false, 0);
            // The array initializer builds the same single-column key that the other builders
            // assemble in two steps, so AssetMastID alone is unique and usable with Rows.Find.
            asset.PrimaryKey = new DataColumn[] { asset.Columns ["AssetMastID"] };
            // Like the other builders, this returns a new table owned by the caller.
            return asset;
        }
    }
}
