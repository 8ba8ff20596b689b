#pragma warning disable 1591

namespace Asset.DS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AcAssetDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Set by InitClass when the data set is built, and set again by InitVars after Clone. Code
        /// in this class should read the table through this field only after one of those has run.
        /// </summary>
        private AcMastDataTable tableAcMast;
        
        /// <summary>
        /// Bound the same way as tableAcMast: InitClass sets it and InitVars rebinds it by the name
        /// "AcExtra".
        /// </summary>
        private AcExtraDataTable tableAcExtra;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the tables and their constraints are
        /// set up as one initialization step. A new instance holds both tables with no rows in
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AcAssetDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>The account master table, "AcMast": one row per account.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public AcMastDataTable AcMast {
            get { return this.tableAcMast; }
        }
        
        /// <summary>The "AcExtra" table: the extra details of the account, linked by AcMastId.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public AcExtraDataTable AcExtra {
            get { return this.tableAcExtra; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone builds the copy's tables through each table's CreateInstance, so they are
            // typed; the copy's table fields still have to be bound to them.
            AcAssetDS cln = ((AcAssetDS)(base.Clone()));
            // InitVars also rebinds every table's column fields, so typed column properties on the
            // copy return the copy's columns rather than null.
            cln.InitVars();
            // Like any DataSet.Clone, only the schema is copied: the returned data set has the
            // same tables, columns and constraints, but no rows.
            return cln;
        }
        
        /// <summary>
        /// Rebinds the table fields by name. A lookup that finds no table returns null, and the
        /// null check then leaves that field null instead of failing. A table with a matching name
        /// that is not of the typed class would make the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableAcMast = ((AcMastDataTable)(base.Tables["AcMast"]));
            if ((this.tableAcMast != null)) {
                this.tableAcMast.InitVars();
            }
            this.tableAcExtra = ((AcExtraDataTable)(base.Tables["AcExtra"]));
            if ((this.tableAcExtra != null)) {
                this.tableAcExtra.InitVars();
            }
        }
        
        /// <summary>
        /// Names the data set, turns on constraint checking, and adds both tables. Each table's
        /// constructor has already built that table's own columns and keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AcAssetDS";
            // With enforcement on, the primary key that AcMast declares is checked whenever a row
            // is added or edited. A second row with an AcMastId already present throws
            // ConstraintException at that moment, not later.
            this.EnforceConstraints = true;
            this.tableAcMast = new AcMastDataTable();
            base.Tables.Add(this.tableAcMast);
            this.tableAcExtra = new AcExtraDataTable();
            base.Tables.Add(this.tableAcExtra);
        }
        
        /// <summary>
        /// Adds a column to a table of this DataSet. A null defaultValue leaves the column without
        /// a default (DBNull); otherwise the value is converted to the column's type.
        /// </summary>
        internal static global::System.Data.DataColumn AddColumn(global::System.Data.DataTable table, string name, global::System.Type type, bool allowDBNull, object defaultValue) {
            // A null expression makes this an ordinary stored column, and MappingType.Element
            // writes the column as a child element when the data set is saved as XML.
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
            column.AllowDBNull = allowDBNull;
            // The DefaultValue setter converts the value to the column's type. For example, the
            // int 0 passed for the short column "Inveffect" is stored as (short)0, and for the
            // decimal column "PrintOrder" it becomes 0m. A column with allowDBNull false and a
            // null default starts as DBNull in every new row, so such a value must be set before
            // the row is added.
            if ((defaultValue != null)) {
                column.DefaultValue = defaultValue;
            }
            // Columns take positions in the order of these calls, and a second column with the
            // same name makes Columns.Add throw DuplicateNameException.
            table.Columns.Add(column);
            return column;
        }
        
        /// <summary>
        /// Signature for the four typed row events of AcMast. The sender is the table and the
        /// argument carries the typed row and the action.
        /// </summary>
        public delegate void AcMastRowChangeEventHandler(object sender, AcMastRowChangeEvent e);
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        public class AcMastRowChangeEvent : global::System.EventArgs {
            
            private AcMastRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action unchanged. OnRowChanged and its siblings cast the base
            /// event's DataRow to AcMastRow before passing it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcMastRowChangeEvent(AcMastRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public AcMastRow Row {
                get { return this.eventRow; }
            }
            
            /// <summary>
            /// The DataRowAction from the base event, such as Add, Change, Delete or Commit,
            /// telling handlers what happened to Row.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AcMastDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// These fields are filled by InitVars, which looks each column up by name, and not
            /// from AddColumn's return value. Until InitVars runs they are null, and after a Clone
            /// the copy's fields stay null until its InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnAcMastId, columnTNO, columnSlNo, columnAccount, columnType,
                columnBalSheet, columnAcSuperId, columnAcActId, columnAcParentId, columnHasSubAc, columnLinkSub,
                columnInveffect, columnPfix, columnVcno, columnSfix, columnPartyMastId, columnName, columnPname,
                columnDoorNo, columnAdd1, columnAdd2, columnAdd3, columnPost, columnPinCode, columnVillageId,
                columnAreaId, columnOccupationId, columnDesignationId, columnLocId, columnAccountk, columnUID,
                columnUCID, columnisvatHead, columnvatClassId, columnR, columnT, columnBID, columnAcOpenDt, columnUN,
                columnUC, columnAP, columnAID, columnEDT, columnBillToBill, columnQuickAdd, columnShrinkType,
                columnPrintOrder, columnCDT, columnSecId, columnTinNo, columnCstNo, columnEccNo, columnContactperson,
                columnTaxNo, columnfaxNo, columnEmail, columnmid, columnPartyRefType, columnPrelation, columnCasteId,
                columnMobileNo, columnResPhoneCode, columnResPhoneNo, columnOfficePhoneCode, columnOfficePhoneNo,
                columnBirthDt, columnCategoryId, columnsalute, columnNoEntryType, columnRefAcmastId,
                columnRefAcSubId, columnisFromCenter, columnNoLocid, columnsex, columnGrade, columnKindId,
                columnPhId, columnAddToParty, columnIsClosed, columnDrCr, columnPzero, columnBillMastId,
                columnPinMastId, columnPanNo, columnNomastId, columnMobileCode;
            
            /// <summary>
            /// Backing delegates for the four public events. Each is null when it has no handlers,
            /// which is why each On... override checks it before invoking it.
            /// </summary>
            private AcMastRowChangeEventHandler AcMastRowChangingEvent, AcMastRowChangedEvent, AcMastRowDeletingEvent, AcMastRowDeletedEvent;
            
            /// <summary>
            /// TableName is set before InitClass, so the table already has its name when it is
            /// added to the data set's Tables collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcMastDataTable() {
                this.TableName = "AcMast";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each property returns the column cached by InitVars. Callers can index a row or
            /// build an expression with the column object instead of looking it up by name each
            /// time.
            /// </summary>
            public global::System.Data.DataColumn AcMastIdColumn { get { return this.columnAcMastId; } }
            public global::System.Data.DataColumn TNOColumn { get { return this.columnTNO; } }
            public global::System.Data.DataColumn SlNoColumn { get { return this.columnSlNo; } }
            public global::System.Data.DataColumn AccountColumn { get { return this.columnAccount; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn BalSheetColumn { get { return this.columnBalSheet; } }
            public global::System.Data.DataColumn AcSuperIdColumn { get { return this.columnAcSuperId; } }
            public global::System.Data.DataColumn AcActIdColumn { get { return this.columnAcActId; } }
            public global::System.Data.DataColumn AcParentIdColumn { get { return this.columnAcParentId; } }
            public global::System.Data.DataColumn HasSubAcColumn { get { return this.columnHasSubAc; } }
            public global::System.Data.DataColumn LinkSubColumn { get { return this.columnLinkSub; } }
            public global::System.Data.DataColumn InveffectColumn { get { return this.columnInveffect; } }
            public global::System.Data.DataColumn PfixColumn { get { return this.columnPfix; } }
            public global::System.Data.DataColumn VcnoColumn { get { return this.columnVcno; } }
            public global::System.Data.DataColumn SfixColumn { get { return this.columnSfix; } }
            public global::System.Data.DataColumn PartyMastIdColumn { get { return this.columnPartyMastId; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn PnameColumn { get { return this.columnPname; } }
            public global::System.Data.DataColumn DoorNoColumn { get { return this.columnDoorNo; } }
            public global::System.Data.DataColumn Add1Column { get { return this.columnAdd1; } }
            public global::System.Data.DataColumn Add2Column { get { return this.columnAdd2; } }
            public global::System.Data.DataColumn Add3Column { get { return this.columnAdd3; } }
            public global::System.Data.DataColumn PostColumn { get { return this.columnPost; } }
            public global::System.Data.DataColumn PinCodeColumn { get { return this.columnPinCode; } }
            public global::System.Data.DataColumn VillageIdColumn { get { return this.columnVillageId; } }
            public global::System.Data.DataColumn AreaIdColumn { get { return this.columnAreaId; } }
            public global::System.Data.DataColumn OccupationIdColumn { get { return this.columnOccupationId; } }
            public global::System.Data.DataColumn DesignationIdColumn { get { return this.columnDesignationId; } }
            public global::System.Data.DataColumn LocIdColumn { get { return this.columnLocId; } }
            public global::System.Data.DataColumn AccountkColumn { get { return this.columnAccountk; } }
            public global::System.Data.DataColumn UIDColumn { get { return this.columnUID; } }
            public global::System.Data.DataColumn UCIDColumn { get { return this.columnUCID; } }
            public global::System.Data.DataColumn isvatHeadColumn { get { return this.columnisvatHead; } }
            public global::System.Data.DataColumn vatClassIdColumn { get { return this.columnvatClassId; } }
            public global::System.Data.DataColumn RColumn { get { return this.columnR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn BIDColumn { get { return this.columnBID; } }
            public global::System.Data.DataColumn AcOpenDtColumn { get { return this.columnAcOpenDt; } }
            public global::System.Data.DataColumn UNColumn { get { return this.columnUN; } }
            public global::System.Data.DataColumn UCColumn { get { return this.columnUC; } }
            public global::System.Data.DataColumn APColumn { get { return this.columnAP; } }
            public global::System.Data.DataColumn AIDColumn { get { return this.columnAID; } }
            public global::System.Data.DataColumn EDTColumn { get { return this.columnEDT; } }
            public global::System.Data.DataColumn BillToBillColumn { get { return this.columnBillToBill; } }
            public global::System.Data.DataColumn QuickAddColumn { get { return this.columnQuickAdd; } }
            public global::System.Data.DataColumn ShrinkTypeColumn { get { return this.columnShrinkType; } }
            public global::System.Data.DataColumn PrintOrderColumn { get { return this.columnPrintOrder; } }
            public global::System.Data.DataColumn CDTColumn { get { return this.columnCDT; } }
            public global::System.Data.DataColumn SecIdColumn { get { return this.columnSecId; } }
            public global::System.Data.DataColumn TinNoColumn { get { return this.columnTinNo; } }
            public global::System.Data.DataColumn CstNoColumn { get { return this.columnCstNo; } }
            public global::System.Data.DataColumn EccNoColumn { get { return this.columnEccNo; } }
            public global::System.Data.DataColumn ContactpersonColumn { get { return this.columnContactperson; } }
            public global::System.Data.DataColumn TaxNoColumn { get { return this.columnTaxNo; } }
            public global::System.Data.DataColumn faxNoColumn { get { return this.columnfaxNo; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.columnEmail; } }
            public global::System.Data.DataColumn midColumn { get { return this.columnmid; } }
            public global::System.Data.DataColumn PartyRefTypeColumn { get { return this.columnPartyRefType; } }
            public global::System.Data.DataColumn PrelationColumn { get { return this.columnPrelation; } }
            public global::System.Data.DataColumn CasteIdColumn { get { return this.columnCasteId; } }
            public global::System.Data.DataColumn MobileNoColumn { get { return this.columnMobileNo; } }
            public global::System.Data.DataColumn ResPhoneCodeColumn { get { return this.columnResPhoneCode; } }
            public global::System.Data.DataColumn ResPhoneNoColumn { get { return this.columnResPhoneNo; } }
            public global::System.Data.DataColumn OfficePhoneCodeColumn { get { return this.columnOfficePhoneCode; } }
            public global::System.Data.DataColumn OfficePhoneNoColumn { get { return this.columnOfficePhoneNo; } }
            public global::System.Data.DataColumn BirthDtColumn { get { return this.columnBirthDt; } }
            public global::System.Data.DataColumn CategoryIdColumn { get { return this.columnCategoryId; } }
            public global::System.Data.DataColumn saluteColumn { get { return this.columnsalute; } }
            public global::System.Data.DataColumn NoEntryTypeColumn { get { return this.columnNoEntryType; } }
            public global::System.Data.DataColumn RefAcmastIdColumn { get { return this.columnRefAcmastId; } }
            public global::System.Data.DataColumn RefAcSubIdColumn { get { return this.columnRefAcSubId; } }
            public global::System.Data.DataColumn isFromCenterColumn { get { return this.columnisFromCenter; } }
            public global::System.Data.DataColumn NoLocidColumn { get { return this.columnNoLocid; } }
            public global::System.Data.DataColumn sexColumn { get { return this.columnsex; } }
            public global::System.Data.DataColumn GradeColumn { get { return this.columnGrade; } }
            public global::System.Data.DataColumn KindIdColumn { get { return this.columnKindId; } }
            public global::System.Data.DataColumn PhIdColumn { get { return this.columnPhId; } }
            public global::System.Data.DataColumn AddToPartyColumn { get { return this.columnAddToParty; } }
            public global::System.Data.DataColumn IsClosedColumn { get { return this.columnIsClosed; } }
            public global::System.Data.DataColumn DrCrColumn { get { return this.columnDrCr; } }

            /// <summary>
            /// Each column's nullability and default decide a new row's starting values. For
            /// example, NewAcMastRow gives a row with SlNo 0, TNO "" and AcSuperId as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order here is the column order that AddAcMastRow and the table adapter's
                // Insert and Update rely on.
                AddColumn(this, "AcMastId", typeof(string), false, null);
                AddColumn(this, "TNO", typeof(string), false, string.Empty);
                AddColumn(this, "SlNo", typeof(int), false, 0);
                AddColumn(this, "Account", typeof(string), false, string.Empty);
                AddColumn(this, "Type", typeof(int), false, 0);
                AddColumn(this, "BalSheet", typeof(int), false, 0);
                AddColumn(this, "AcSuperId", typeof(string), true, null);
                AddColumn(this, "AcActId", typeof(string), true, null);
                AddColumn(this, "AcParentId", typeof(string), true, null);
                AddColumn(this, "HasSubAc", typeof(int), false, 0);
                AddColumn(this, "LinkSub", typeof(int), false, 0);
                AddColumn(this, "Inveffect", typeof(short), false, 0);
                AddColumn(this, "Pfix", typeof(string), false, string.Empty);
                AddColumn(this, "Vcno", typeof(int), false, 0);
                AddColumn(this, "Sfix", typeof(string), false, string.Empty);
                AddColumn(this, "PartyMastId", typeof(string), true, null);
                AddColumn(this, "Name", typeof(string), false, string.Empty);
                AddColumn(this, "Pname", typeof(string), false, string.Empty);
                AddColumn(this, "DoorNo", typeof(string), false, string.Empty);
                AddColumn(this, "Add1", typeof(string), false, string.Empty);
                AddColumn(this, "Add2", typeof(string), false, string.Empty);
                AddColumn(this, "Add3", typeof(string), false, string.Empty);
                AddColumn(this, "Post", typeof(string), false, string.Empty);
                AddColumn(this, "PinCode", typeof(string), false, string.Empty);
                AddColumn(this, "VillageId", typeof(string), true, null);
                AddColumn(this, "AreaId", typeof(string), true, null);
                AddColumn(this, "OccupationId", typeof(string), true, null);
                AddColumn(this, "DesignationId", typeof(string), true, null);
                // Like AcMastId, LocId is required but has no default, so it is DBNull in a new
                // row and must be filled before the row is added.
                AddColumn(this, "LocId", typeof(string), false, null);
                AddColumn(this, "Accountk", typeof(string), false, string.Empty);
                AddColumn(this, "UID", typeof(string), true, null);
                AddColumn(this, "UCID", typeof(string), true, null);
                AddColumn(this, "isvatHead", typeof(int), false, 0);
                AddColumn(this, "vatClassId", typeof(string), true, null);
                AddColumn(this, "R", typeof(short), false, 0);
                AddColumn(this, "T", typeof(short), false, 0);
                AddColumn(this, "BID", typeof(string), true, null);
                // A nullable date: new rows start with DBNull here.
                AddColumn(this, "AcOpenDt", typeof(global::System.DateTime), true, null);
                AddColumn(this, "UN", typeof(string), false, string.Empty);
                AddColumn(this, "UC", typeof(string), false, string.Empty);
                AddColumn(this, "AP", typeof(string), false, string.Empty);
                AddColumn(this, "AID", typeof(string), true, null);
                // EDT, and CDT a few columns later, are required dates with no default. Each must
                // be given a real DateTime before the row is added.
                AddColumn(this, "EDT", typeof(global::System.DateTime), false, null);
                AddColumn(this, "BillToBill", typeof(int), false, 0);
                AddColumn(this, "QuickAdd", typeof(int), false, 0);
                AddColumn(this, "ShrinkType", typeof(int), false, 0);
                // Although 0 is passed as an int, the column is decimal. AddColumn's DefaultValue
                // conversion stores 0m, so reading the column returns a decimal.
                AddColumn(this, "PrintOrder", typeof(decimal), false, 0);
                AddColumn(this, "CDT", typeof(global::System.DateTime), false, null);
                AddColumn(this, "SecId", typeof(string), true, null);
                AddColumn(this, "TinNo", typeof(string), true, null);
                AddColumn(this, "CstNo", typeof(string), true, null);
                AddColumn(this, "EccNo", typeof(string), true, null);
                // Nullable, but with an empty-string default, so a new row starts with "" rather
                // than DBNull. DBNull can still be stored by setting it explicitly.
                AddColumn(this, "Contactperson", typeof(string), true, string.Empty);
                AddColumn(this, "TaxNo", typeof(string), true, null);
                AddColumn(this, "faxNo", typeof(string), true, null);
                AddColumn(this, "Email", typeof(string), false, string.Empty);
                // Required with no default, the same as LocId: a new row holds DBNull until mid is
                // set.
                AddColumn(this, "mid", typeof(string), false, null);
                AddColumn(this, "PartyRefType", typeof(short), false, 0);
                AddColumn(this, "Prelation", typeof(string), false, string.Empty);
                AddColumn(this, "CasteId", typeof(string), true, null);
                AddColumn(this, "MobileNo", typeof(string), false, string.Empty);
                AddColumn(this, "ResPhoneCode", typeof(string), false, string.Empty);
                AddColumn(this, "ResPhoneNo", typeof(string), false, string.Empty);
                AddColumn(this, "OfficePhoneCode", typeof(string), false, string.Empty);
                AddColumn(this, "OfficePhoneNo", typeof(string), false, string.Empty);
                AddColumn(this, "BirthDt", typeof(global::System.DateTime), true, null);
                AddColumn(this, "CategoryId", typeof(string), true, null);
                AddColumn(this, "salute", typeof(string), false, string.Empty);
                AddColumn(this, "NoEntryType", typeof(short), false, 0);
                AddColumn(this, "RefAcmastId", typeof(string), true, null);
                AddColumn(this, "RefAcSubId", typeof(string), true, null);
                AddColumn(this, "isFromCenter", typeof(int), false, 0);
                AddColumn(this, "NoLocid", typeof(string), true, null);
                AddColumn(this, "sex", typeof(string), false, string.Empty);
                AddColumn(this, "Grade", typeof(string), false, string.Empty);
                AddColumn(this, "KindId", typeof(string), true, null);
                // PhId is also required with no default and must be set before the row is added.
                AddColumn(this, "PhId", typeof(string), false, null);
                // A nullable short with no default: new rows start with DBNull, even though the
                // AddAcMastRow overload with values always supplies a short here.
                AddColumn(this, "AddToParty", typeof(short), true, null);
                AddColumn(this, "IsClosed", typeof(short), false, 0);
                AddColumn(this, "DrCr", typeof(int), false, 0);
                AddColumn(this, "Pzero", typeof(string), false, string.Empty);
                AddColumn(this, "BillMastId", typeof(string), true, null);
                AddColumn(this, "PinMastId", typeof(string), true, null);
                AddColumn(this, "PanNo", typeof(string), false, string.Empty);
                AddColumn(this, "NomastId", typeof(string), true, null);
                AddColumn(this, "MobileCode", typeof(string), false, string.Empty);
                // Passing true makes this unique constraint the table's primary key on AcMastId.
                // That key is what FindByAcMastId searches, and it makes duplicate ids fail when a
                // row is added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                base.Columns["AcMastId"]}, true));
                // Runs only after every column exists, so each name lookup in InitVars finds its
                // column. Before this line the column fields and properties are null.
                this.InitVars();
            }
            
            /// <summary>
            /// The row starts detached, with the defaults set in InitClass, and is not in Rows
            /// until it is passed to AddAcMastRow. The cast holds because NewRow creates its rows
            /// through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcMastRow NewAcMastRow() {
                return ((AcMastRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of leaving it in
            /// the Deleted state. As a result, no pending delete remains for that row in the change
            /// tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAcMastRow(AcMastRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// NewRow, loading and merging all create rows through this hook. That is why the casts
            /// to AcMastRow in this class always succeed for rows of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AcMastRow(builder);
            }
            
            /// <summary>
            /// Reports AcMastRow as the row type, which the base class uses when it builds arrays
            /// of this table's rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AcMastRow);
            }
            
            /// <summary>
            /// base.OnRowChanged runs first, so handlers of the untyped RowChanged event are called
            /// before handlers of the typed AcMastRowChanged event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AcMastRowChangedEvent != null)) {
                    this.AcMastRowChangedEvent(this, new AcMastRowChangeEvent(((AcMastRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied. An exception thrown by a handler passes back to
            /// the caller of the add or edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AcMastRowChangingEvent != null)) {
                    this.AcMastRowChangingEvent(this, new AcMastRowChangeEvent(((AcMastRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row has entered the Deleted state. Reading its current values in a
            /// handler then throws DeletedRowInaccessibleException, so handlers should use the
            /// Original version if they need the old values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AcMastRowDeletedEvent != null)) {
                    this.AcMastRowDeletedEvent(this, new AcMastRowChangeEvent(((AcMastRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete, while the row's current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AcMastRowDeletingEvent != null)) {
                    this.AcMastRowDeletingEvent(this, new AcMastRowChangeEvent(((AcMastRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// These column properties work like the ones declared earlier in the class: each
            /// returns the field bound by name in InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn PzeroColumn {
                get {
                    return this.columnPzero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn BillMastIdColumn {
                get {
                    return this.columnBillMastId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn PinMastIdColumn {
                get {
                    return this.columnPinMastId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn PanNoColumn {
                get {
                    return this.columnPanNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn NomastIdColumn {
                get {
                    return this.columnNomastId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn MobileCodeColumn {
                get {
                    return this.columnMobileCode;
                }
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows that are marked Deleted but not yet
            /// accepted, so it can be larger than the number of live rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes by position in Rows. An index at or beyond Count throws
            /// IndexOutOfRangeException, and the returned row may be in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow this[int index] {
                get {
                    return ((AcMastRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The add and remove accessors are synchronized on the table instance, so two threads
            /// subscribing at once do not lose a handler. The On... overrides read the delegate
            /// fields without that lock.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.AcMastRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.AcMastRowChangingEvent -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.AcMastRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.AcMastRowChangedEvent -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.AcMastRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.AcMastRowDeletingEvent -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.AcMastRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.AcMastRowDeletedEvent -= value;
                }
            }
            
            /// <summary>
            /// The row must be detached and created by this table's NewAcMastRow. A row that
            /// already belongs to a table makes Rows.Add throw ArgumentException, and a duplicate
            /// AcMastId throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddAcMastRow(AcMastRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills a new row by position and adds it. The parameters follow the column order of
            /// InitClass, so the first value goes to AcMastId, the third (SlNo) to the int column
            /// "SlNo", and so on. Because the date and short parameters are value types, this
            /// overload cannot leave AcOpenDt, BirthDt or AddToParty as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow AddAcMastRow(string AcMastId, string TNO, int SlNo, string Account, int Type, int BalSheet, string AcSuperId, string AcActId, string AcParentId, int HasSubAc, int LinkSub, short Inveffect, string Pfix, int Vcno, string Sfix, string PartyMastId, string Name, string Pname, string DoorNo, string Add1, string Add2, string Add3, string Post, string PinCode, string VillageId, string AreaId, string OccupationId, string DesignationId, string LocId, string Accountk, string UID, string UCID, int isvatHead, string vatClassId, short R, short T, string BID, System.DateTime AcOpenDt, string UN, string UC, string AP, string AID, System.DateTime EDT, int BillToBill, int QuickAdd, int ShrinkType, decimal PrintOrder, System.DateTime CDT, string SecId, string TinNo, string CstNo, string EccNo, string Contactperson, string TaxNo, string faxNo, string Email, string mid, short PartyRefType, string Prelation, string CasteId, string MobileNo, string ResPhoneCode, string ResPhoneNo, string OfficePhoneCode, string OfficePhoneNo, System.DateTime BirthDt, string CategoryId, string salute, short NoEntryType, string RefAcmastId, string RefAcSubId, int isFromCenter, string NoLocid, string sex, string Grade, string KindId, string PhId, short AddToParty, short IsClosed, int DrCr, string Pzero, string BillMastId, string PinMastId, string PanNo, string NomastId, string MobileCode) {
                AcMastRow rowAcMastRow = ((AcMastRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AcMastId,
                        TNO,
                        SlNo,
                        Account,
                        Type,
                        BalSheet,
                        AcSuperId,
                        AcActId,
                        AcParentId,
                        HasSubAc,
                        LinkSub,
                        Inveffect,
                        Pfix,
                        Vcno,
                        Sfix,
                        PartyMastId,
                        Name,
                        Pname,
                        DoorNo,
                        Add1,
                        Add2,
                        Add3,
                        Post,
                        PinCode,
                        VillageId,
                        AreaId,
                        OccupationId,
                        DesignationId,
                        LocId,
                        Accountk,
                        UID,
                        UCID,
                        isvatHead,
                        vatClassId,
                        R,
                        T,
                        BID,
                        AcOpenDt,
                        UN,
                        UC,
                        AP,
                        AID,
                        EDT,
                        BillToBill,
                        QuickAdd,
                        ShrinkType,
                        PrintOrder,
                        CDT,
                        SecId,
                        TinNo,
                        CstNo,
                        EccNo,
                        Contactperson,
                        TaxNo,
                        faxNo,
                        Email,
                        mid,
                        PartyRefType,
                        Prelation,
                        CasteId,
                        MobileNo,
                        ResPhoneCode,
                        ResPhoneNo,
                        OfficePhoneCode,
                        OfficePhoneNo,
                        BirthDt,
                        CategoryId,
                        salute,
                        NoEntryType,
                        RefAcmastId,
                        RefAcSubId,
                        isFromCenter,
                        NoLocid,
                        sex,
                        Grade,
                        KindId,
                        PhId,
                        AddToParty,
                        IsClosed,
                        DrCr,
                        Pzero,
                        BillMastId,
                        PinMastId,
                        PanNo,
                        NomastId,
                        MobileCode};
                // Assigns element i of the array to column i. If a value cannot be converted to
                // its column's type, the assignment throws ArgumentException and the row is never
                // added to the table.
                rowAcMastRow.ItemArray = columnValuesArray;
                // The row is added only after every value is in place, so the primary-key check
                // sees the final AcMastId and RowChanging and RowChanged fire once with the Add
                // action.
                this.Rows.Add(rowAcMastRow);
                return rowAcMastRow;
            }
            
            /// <summary>
            /// Searches the primary key set by Constraint1 and returns null when no row has this
            /// AcMastId, so callers must check for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow FindByAcMastId(string AcMastId) {
                return ((AcMastRow)(this.Rows.Find(new object[] {
                            AcMastId})));
            }
            
            /// <summary>
            /// Enumerates the raw Rows collection, so the items are typed as object. A foreach loop
            /// that declares its variable as AcMastRow casts each item, and rows in the Deleted
            /// state are included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the schema only. InitVars then points the copy's column fields at the copy's
            /// own columns, not at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                AcMastDataTable cln = ((AcMastDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base Clone builds its copy through this method, so the copy is an
            /// AcMastDataTable and its typed members and row creation keep working.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AcMastDataTable();
            }

            /// <summary>
            /// Binds each column field by name. A name with no matching column leaves that field
            /// and its property null, so these names have to stay in step with the names added in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnAcMastId = base.Columns["AcMastId"];
                this.columnTNO = base.Columns["TNO"];
                this.columnSlNo = base.Columns["SlNo"];
                this.columnAccount = base.Columns["Account"];
                this.columnType = base.Columns["Type"];
                this.columnBalSheet = base.Columns["BalSheet"];
                this.columnAcSuperId = base.Columns["AcSuperId"];
                this.columnAcActId = base.Columns["AcActId"];
                this.columnAcParentId = base.Columns["AcParentId"];
                this.columnHasSubAc = base.Columns["HasSubAc"];
                this.columnLinkSub = base.Columns["LinkSub"];
                this.columnInveffect = base.Columns["Inveffect"];
                this.columnPfix = base.Columns["Pfix"];
                this.columnVcno = base.Columns["Vcno"];
                this.columnSfix = base.Columns["Sfix"];
                this.columnPartyMastId = base.Columns["PartyMastId"];
                this.columnName = base.Columns["Name"];
                this.columnPname = base.Columns["Pname"];
                this.columnDoorNo = base.Columns["DoorNo"];
                this.columnAdd1 = base.Columns["Add1"];
                this.columnAdd2 = base.Columns["Add2"];
                this.columnAdd3 = base.Columns["Add3"];
                this.columnPost = base.Columns["Post"];
                this.columnPinCode = base.Columns["PinCode"];
                this.columnVillageId = base.Columns["VillageId"];
                this.columnAreaId = base.Columns["AreaId"];
                this.columnOccupationId = base.Columns["OccupationId"];
                this.columnDesignationId = base.Columns["DesignationId"];
                this.columnLocId = base.Columns["LocId"];
                this.columnAccountk = base.Columns["Accountk"];
                this.columnUID = base.Columns["UID"];
                this.columnUCID = base.Columns["UCID"];
                this.columnisvatHead = base.Columns["isvatHead"];
                this.columnvatClassId = base.Columns["vatClassId"];
                this.columnR = base.Columns["R"];
                this.columnT = base.Columns["T"];
                this.columnBID = base.Columns["BID"];
                this.columnAcOpenDt = base.Columns["AcOpenDt"];
                this.columnUN = base.Columns["UN"];
                this.columnUC = base.Columns["UC"];
                this.columnAP = base.Columns["AP"];
                this.columnAID = base.Columns["AID"];
                this.columnEDT = base.Columns["EDT"];
                this.columnBillToBill = base.Columns["BillToBill"];
                this.columnQuickAdd = base.Columns["QuickAdd"];
                this.columnShrinkType = base.Columns["ShrinkType"];
                this.columnPrintOrder = base.Columns["PrintOrder"];
                this.columnCDT = base.Columns["CDT"];
                this.columnSecId = base.Columns["SecId"];
                this.columnTinNo = base.Columns["TinNo"];
                this.columnCstNo = base.Columns["CstNo"];
                this.columnEccNo = base.Columns["EccNo"];
                this.columnContactperson = base.Columns["Contactperson"];
                this.columnTaxNo = base.Columns["TaxNo"];
                this.columnfaxNo = base.Columns["faxNo"];
                this.columnEmail = base.Columns["Email"];
                this.columnmid = base.Columns["mid"];
                this.columnPartyRefType = base.Columns["PartyRefType"];
                this.columnPrelation = base.Columns["Prelation"];
                this.columnCasteId = base.Columns["CasteId"];
                this.columnMobileNo = base.Columns["MobileNo"];
                this.columnResPhoneCode = base.Columns["ResPhoneCode"];
                this.columnResPhoneNo = base.Columns["ResPhoneNo"];
                this.columnOfficePhoneCode = base.Columns["OfficePhoneCode"];
                this.columnOfficePhoneNo = base.Columns["OfficePhoneNo"];
                this.columnBirthDt = base.Columns["BirthDt"];
                this.columnCategoryId = base.Columns["CategoryId"];
                this.columnsalute = base.Columns["salute"];
                this.columnNoEntryType = base.Columns["NoEntryType"];
                this.columnRefAcmastId = base.Columns["RefAcmastId"];
                this.columnRefAcSubId = base.Columns["RefAcSubId"];
                this.columnisFromCenter = base.Columns["isFromCenter"];
                this.columnNoLocid = base.Columns["NoLocid"];
                this.columnsex = base.Columns["sex"];
                this.columnGrade = base.Columns["Grade"];
                this.columnKindId = base.Columns["KindId"];
                this.columnPhId = base.Columns["PhId"];
                this.columnAddToParty = base.Columns["AddToParty"];
                this.columnIsClosed = base.Columns["IsClosed"];
                this.columnDrCr = base.Columns["DrCr"];
                this.columnPzero = base.Columns["Pzero"];
                this.columnBillMastId = base.Columns["BillMastId"];
                this.columnPinMastId = base.Columns["PinMastId"];
                this.columnPanNo = base.Columns["PanNo"];
                this.columnNomastId = base.Columns["NomastId"];
                this.columnMobileCode = base.Columns["MobileCode"];
            }
        }
    }
}

#pragma warning restore 1591
