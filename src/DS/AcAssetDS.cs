#pragma warning disable 1591

namespace Asset.DS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AcAssetDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AcMastDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn PzeroColumn {
                get {
                    // This returns null until InitVars has bound the column fields.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // This count includes rows marked as deleted that have not yet been accepted,
                    // so it can be larger than the number of live rows.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow this[int index] {
                get {
                    // The cast assumes every row is an AcMastRow. An index outside 0 to Count
                    // minus 1 throws IndexOutOfRangeException.
                    return ((AcMastRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowChanging {
                // The handler list is changed under a lock on the table instance, so handlers
                // added or removed from several threads at once are not lost. The same rule
                // applies to the other three events.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Handlers added here are called before a row change is committed. An
                    // exception thrown by a handler stops the change.
                    this.n += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.n -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.o += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.o -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // These handlers run before a row is deleted. Throwing from a handler prevents
                    // the delete.
                    this.p += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.p -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AcMastRowChangeEventHandler AcMastRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.q += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.q -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddAcMastRow(AcMastRow row) {
                // The row must have been created by this table's NewRow and must not already
                // belong to a table. A row from another table, or one that has already been added,
                // makes Add throw.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow AddAcMastRow(string AcMastId, string TNO, int SlNo, string Account, int Type, int BalSheet, string AcSuperId, string AcActId, string AcParentId, int HasSubAc, int LinkSub, short Inveffect, string Pfix, int Vcno, string Sfix, string PartyMastId, string Name, string Pname, string DoorNo, string Add1, string Add2, string Add3, string Post, string PinCode, string VillageId, string AreaId, string OccupationId, string DesignationId, string LocId, string Accountk, string UID, string UCID, int isvatHead, string vatClassId, short R, short T, string BID, System.DateTime AcOpenDt, string UN, string UC, string AP, string AID, System.DateTime EDT, int BillToBill, int QuickAdd, int ShrinkType, decimal PrintOrder, System.DateTime CDT, string SecId, string TinNo, string CstNo, string EccNo, string Contactperson, string TaxNo, string faxNo, string Email, string mid, short PartyRefType, string Prelation, string CasteId, string MobileNo, string ResPhoneCode, string ResPhoneNo, string OfficePhoneCode, string OfficePhoneNo, System.DateTime BirthDt, string CategoryId, string salute, short NoEntryType, string RefAcmastId, string RefAcSubId, int isFromCenter, string NoLocid, string sex, string Grade, string KindId, string PhId, short AddToParty, short IsClosed, int DrCr, string Pzero, string BillMastId, string PinMastId, string PanNo, string NomastId, string MobileCode) {
                // NewRow builds a detached row that has this table's schema. The cast assumes the
                // table creates AcMastRow instances. The row is not part of Rows until the Add
                // below.
                AcMastRow rowAcMastRow = ((AcMastRow)(this.NewRow()));
                // The values are matched to columns by position, not by name, so this list must
                // follow the table's column order exactly. If a column is inserted or reordered
                // without updating this list, values land in the wrong fields, or the conversion
                // below fails. If the array is shorter than the column list, the remaining columns
                // are set to their defaults. If it is longer, the assignment throws.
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
                // Assigning the whole ItemArray converts each value to its column's type. A value
                // that cannot be converted, such as text in an int column, throws an
                // ArgumentException, and the row is never added to the table.
                rowAcMastRow.ItemArray = columnValuesArray;
                // Adding the row checks the table's constraints. A duplicate AcMastId key throws a
                // ConstraintException, and in that case the new row stays detached.
                this.Rows.Add(rowAcMastRow);
                return rowAcMastRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AcMastRow FindByAcMastId(string AcMastId) {
                // The lookup goes through the table's primary key, which here is the single
                // AcMastId value. It returns null when no row has that key. It throws
                // MissingPrimaryKeyException if the table has no primary key defined.
                return ((AcMastRow)(this.Rows.Find(new object[] {
                            AcMastId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumeration yields every row, including rows in the Deleted state. Adding or
                // removing rows while the enumeration is in progress throws
                // InvalidOperationException.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                AcMastDataTable cln = ((AcMastDataTable)(base.Clone()));
                // base.Clone copies the schema into a new table. The cached column fields in the
                // copy would otherwise still be empty or point at nothing, so they must be rebound
                // to the copy's own columns. Without this step, the typed column properties on the
                // clone return null.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Clone and Copy in DataTable call this method to make the new table. Returning
                // the typed class keeps a copy typed, so the cast in Clone succeeds.
                return new AcMastDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // Columns are looked up by name. If a name here does not match a column in the
                // schema, that field is null, and any later use of the matching property or row
                // accessor fails with a null reference. Renaming a column therefore needs this
                // lookup, the typed accessors and the value order in AddAcMastRow to change
                // together.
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
