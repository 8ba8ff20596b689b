namespace Asset.DS {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AcAssetDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class of "AcExtra", keyed on AcextraId, with the
        ///columns of Schema.acExtra().
        ///</summary>
        public partial class AcExtraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAcextraId, columnAcMastId, columnBmrNo, columnBmrDt,
                columnR, columnT, columnBID, columnSlNo, columnLocId, columnEDT, columnPhId, columnSrCitiZen,
                columnIntroPartyId, columnIntroName, columnOperateType, columnCollectorAcId, columnCollectorSubId,
                columnOperatePartyId, columnOperateNos, columnStaff, columnAcSubBaseId, columnAcSubParentId,
                columnTno, columnExciseNo, columnGrade, columnPartyMemId, columnFreezeType, columnActiveType,
                columnHomeLocId, columnReferPartyId, columnIsStndInstuYN, columnDirector, columnDpAcParentId,
                columnDpAcmastId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcExtraDataTable() {
                this.TableName = "AcExtra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn AcextraIdColumn { get { return this.columnAcextraId; } }
            public global::System.Data.DataColumn AcMastIdColumn { get { return this.columnAcMastId; } }
            public global::System.Data.DataColumn BmrNoColumn { get { return this.columnBmrNo; } }
            public global::System.Data.DataColumn BmrDtColumn { get { return this.columnBmrDt; } }
            public global::System.Data.DataColumn RColumn { get { return this.columnR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn BIDColumn { get { return this.columnBID; } }
            public global::System.Data.DataColumn SlNoColumn { get { return this.columnSlNo; } }
            public global::System.Data.DataColumn LocIdColumn { get { return this.columnLocId; } }
            public global::System.Data.DataColumn EDTColumn { get { return this.columnEDT; } }
            public global::System.Data.DataColumn PhIdColumn { get { return this.columnPhId; } }
            public global::System.Data.DataColumn SrCitiZenColumn { get { return this.columnSrCitiZen; } }
            public global::System.Data.DataColumn IntroPartyIdColumn { get { return this.columnIntroPartyId; } }
            public global::System.Data.DataColumn IntroNameColumn { get { return this.columnIntroName; } }
            public global::System.Data.DataColumn OperateTypeColumn { get { return this.columnOperateType; } }
            public global::System.Data.DataColumn CollectorAcIdColumn { get { return this.columnCollectorAcId; } }
            public global::System.Data.DataColumn CollectorSubIdColumn { get { return this.columnCollectorSubId; } }
            public global::System.Data.DataColumn OperatePartyIdColumn { get { return this.columnOperatePartyId; } }
            public global::System.Data.DataColumn OperateNosColumn { get { return this.columnOperateNos; } }
            public global::System.Data.DataColumn StaffColumn { get { return this.columnStaff; } }
            public global::System.Data.DataColumn AcSubBaseIdColumn { get { return this.columnAcSubBaseId; } }
            public global::System.Data.DataColumn AcSubParentIdColumn { get { return this.columnAcSubParentId; } }
            public global::System.Data.DataColumn TnoColumn { get { return this.columnTno; } }
            public global::System.Data.DataColumn ExciseNoColumn { get { return this.columnExciseNo; } }
            public global::System.Data.DataColumn GradeColumn { get { return this.columnGrade; } }
            public global::System.Data.DataColumn PartyMemIdColumn { get { return this.columnPartyMemId; } }
            public global::System.Data.DataColumn FreezeTypeColumn { get { return this.columnFreezeType; } }
            public global::System.Data.DataColumn ActiveTypeColumn { get { return this.columnActiveType; } }
            public global::System.Data.DataColumn HomeLocIdColumn { get { return this.columnHomeLocId; } }
            public global::System.Data.DataColumn ReferPartyIdColumn { get { return this.columnReferPartyId; } }
            public global::System.Data.DataColumn IsStndInstuYNColumn { get { return this.columnIsStndInstuYN; } }
            public global::System.Data.DataColumn DirectorColumn { get { return this.columnDirector; } }
            public global::System.Data.DataColumn DpAcParentIdColumn { get { return this.columnDpAcParentId; } }
            public global::System.Data.DataColumn DpAcmastIdColumn { get { return this.columnDpAcmastId; } }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }
            
            public AcExtraRow this[int index] {
                get { return ((AcExtraRow)(this.Rows[index])); }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAcExtraRow(AcExtraRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcExtraRow NewAcExtraRow() {
                return ((AcExtraRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AcExtraRow FindByAcextraId(string AcextraId) {
                return ((AcExtraRow)(this.Rows.Find(new object[] {
                            AcextraId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AcExtraDataTable cln = ((AcExtraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AcExtraDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAcextraId = base.Columns["AcextraId"];
                this.columnAcMastId = base.Columns["AcMastId"];
                this.columnBmrNo = base.Columns["BmrNo"];
                this.columnBmrDt = base.Columns["BmrDt"];
                this.columnR = base.Columns["R"];
                this.columnT = base.Columns["T"];
                this.columnBID = base.Columns["BID"];
                this.columnSlNo = base.Columns["SlNo"];
                this.columnLocId = base.Columns["LocId"];
                this.columnEDT = base.Columns["EDT"];
                this.columnPhId = base.Columns["PhId"];
                this.columnSrCitiZen = base.Columns["SrCitiZen"];
                this.columnIntroPartyId = base.Columns["IntroPartyId"];
                this.columnIntroName = base.Columns["IntroName"];
                this.columnOperateType = base.Columns["OperateType"];
                this.columnCollectorAcId = base.Columns["CollectorAcId"];
                this.columnCollectorSubId = base.Columns["CollectorSubId"];
                this.columnOperatePartyId = base.Columns["OperatePartyId"];
                this.columnOperateNos = base.Columns["OperateNos"];
                this.columnStaff = base.Columns["Staff"];
                this.columnAcSubBaseId = base.Columns["AcSubBaseId"];
                this.columnAcSubParentId = base.Columns["AcSubParentId"];
                this.columnTno = base.Columns["Tno"];
                this.columnExciseNo = base.Columns["ExciseNo"];
                this.columnGrade = base.Columns["Grade"];
                this.columnPartyMemId = base.Columns["PartyMemId"];
                this.columnFreezeType = base.Columns["FreezeType"];
                this.columnActiveType = base.Columns["ActiveType"];
                this.columnHomeLocId = base.Columns["HomeLocId"];
                this.columnReferPartyId = base.Columns["ReferPartyId"];
                this.columnIsStndInstuYN = base.Columns["IsStndInstuYN"];
                this.columnDirector = base.Columns["Director"];
                this.columnDpAcParentId = base.Columns["DpAcParentId"];
                this.columnDpAcmastId = base.Columns["DpAcmastId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The columns, their order, types and defaults are those of Schema.acExtra().
                foreach (global::System.Data.DataColumn column in new Schema().acExtra().Columns) {
                    AddColumn(this, column.ColumnName, column.DataType, column.AllowDBNull,
                        ((column.DefaultValue == global::System.DBNull.Value) ? null : column.DefaultValue));
                }
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                base.Columns["AcextraId"]}, true));
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AcExtraRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AcExtraRow);
            }
        }
        
        public partial class AcExtraRow : global::System.Data.DataRow {
            
            private AcExtraDataTable tableAcExtra;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AcExtraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAcExtra = ((AcExtraDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntroPartyId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.IntroPartyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntroPartyId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.IntroPartyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IntroName {
                get {
                    return ((string)(this[this.tableAcExtra.IntroNameColumn]));
                }
                set {
                    this[this.tableAcExtra.IntroNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short OperateType {
                get {
                    return ((short)(this[this.tableAcExtra.OperateTypeColumn]));
                }
                set {
                    this[this.tableAcExtra.OperateTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CollectorAcId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.CollectorAcIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CollectorAcId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.CollectorAcIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CollectorSubId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.CollectorSubIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CollectorSubId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.CollectorSubIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OperatePartyId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.OperatePartyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperatePartyId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.OperatePartyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short OperateNos {
                get {
                    return ((short)(this[this.tableAcExtra.OperateNosColumn]));
                }
                set {
                    this[this.tableAcExtra.OperateNosColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Staff {
                get {
                    return ((short)(this[this.tableAcExtra.StaffColumn]));
                }
                set {
                    this[this.tableAcExtra.StaffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcSubBaseId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.AcSubBaseIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcSubBaseId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.AcSubBaseIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcSubParentId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.AcSubParentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcSubParentId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.AcSubParentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tno {
                get {
                    return ((string)(this[this.tableAcExtra.TnoColumn]));
                }
                set {
                    this[this.tableAcExtra.TnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExciseNo {
                get {
                    return ((string)(this[this.tableAcExtra.ExciseNoColumn]));
                }
                set {
                    this[this.tableAcExtra.ExciseNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    return ((string)(this[this.tableAcExtra.GradeColumn]));
                }
                set {
                    this[this.tableAcExtra.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyMemId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.PartyMemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyMemId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.PartyMemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short FreezeType {
                get {
                    return ((short)(this[this.tableAcExtra.FreezeTypeColumn]));
                }
                set {
                    this[this.tableAcExtra.FreezeTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ActiveType {
                get {
                    return ((short)(this[this.tableAcExtra.ActiveTypeColumn]));
                }
                set {
                    this[this.tableAcExtra.ActiveTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomeLocId {
                get {
                    try {
                        return ((string)(this[this.tableAcExtra.HomeLocIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HomeLocId\' in table \'AcExtra\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcExtra.HomeLocIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBmrDtNull() {
                return this.IsNull(this.tableAcExtra.BmrDtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBmrDtNull() {
                this[this.tableAcExtra.BmrDtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIDNull() {
                return this.IsNull(this.tableAcExtra.BIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIDNull() {
                this[this.tableAcExtra.BIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntroPartyIdNull() {
                return this.IsNull(this.tableAcExtra.IntroPartyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntroPartyIdNull() {
                this[this.tableAcExtra.IntroPartyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectorAcIdNull() {
                return this.IsNull(this.tableAcExtra.CollectorAcIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectorAcIdNull() {
                this[this.tableAcExtra.CollectorAcIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectorSubIdNull() {
                return this.IsNull(this.tableAcExtra.CollectorSubIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectorSubIdNull() {
                this[this.tableAcExtra.CollectorSubIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatePartyIdNull() {
                return this.IsNull(this.tableAcExtra.OperatePartyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatePartyIdNull() {
                this[this.tableAcExtra.OperatePartyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcSubBaseIdNull() {
                return this.IsNull(this.tableAcExtra.AcSubBaseIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcSubBaseIdNull() {
                this[this.tableAcExtra.AcSubBaseIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcSubParentIdNull() {
                return this.IsNull(this.tableAcExtra.AcSubParentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcSubParentIdNull() {
                this[this.tableAcExtra.AcSubParentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyMemIdNull() {
                return this.IsNull(this.tableAcExtra.PartyMemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyMemIdNull() {
                this[this.tableAcExtra.PartyMemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomeLocIdNull() {
                return this.IsNull(this.tableAcExtra.HomeLocIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomeLocIdNull() {
                this[this.tableAcExtra.HomeLocIdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AcMastRow : global::System.Data.DataRow {
            
            private AcMastDataTable tableAcMast;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AcMastRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAcMast = ((AcMastDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcMastId {
                get {
                    return ((string)(this[this.tableAcMast.AcMastIdColumn]));
                }
                set {
                    this[this.tableAcMast.AcMastIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TNO {
                get {
                    return ((string)(this[this.tableAcMast.TNOColumn]));
                }
                set {
                    this[this.tableAcMast.TNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SlNo {
                get {
                    return ((int)(this[this.tableAcMast.SlNoColumn]));
                }
                set {
                    this[this.tableAcMast.SlNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Account {
                get {
                    return ((string)(this[this.tableAcMast.AccountColumn]));
                }
                set {
                    this[this.tableAcMast.AccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableAcMast.TypeColumn]));
                }
                set {
                    this[this.tableAcMast.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BalSheet {
                get {
                    return ((int)(this[this.tableAcMast.BalSheetColumn]));
                }
                set {
                    this[this.tableAcMast.BalSheetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcSuperId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.AcSuperIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcSuperId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AcSuperIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcActId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.AcActIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcActId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AcActIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcParentId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.AcParentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcParentId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AcParentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HasSubAc {
                get {
                    return ((int)(this[this.tableAcMast.HasSubAcColumn]));
                }
                set {
                    this[this.tableAcMast.HasSubAcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkSub {
                get {
                    return ((int)(this[this.tableAcMast.LinkSubColumn]));
                }
                set {
                    this[this.tableAcMast.LinkSubColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Inveffect {
                get {
                    return ((short)(this[this.tableAcMast.InveffectColumn]));
                }
                set {
                    this[this.tableAcMast.InveffectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pfix {
                get {
                    return ((string)(this[this.tableAcMast.PfixColumn]));
                }
                set {
                    this[this.tableAcMast.PfixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Vcno {
                get {
                    return ((int)(this[this.tableAcMast.VcnoColumn]));
                }
                set {
                    this[this.tableAcMast.VcnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sfix {
                get {
                    return ((string)(this[this.tableAcMast.SfixColumn]));
                }
                set {
                    this[this.tableAcMast.SfixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartyMastId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.PartyMastIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartyMastId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.PartyMastIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAcMast.NameColumn]));
                }
                set {
                    this[this.tableAcMast.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pname {
                get {
                    return ((string)(this[this.tableAcMast.PnameColumn]));
                }
                set {
                    this[this.tableAcMast.PnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoorNo {
                get {
                    return ((string)(this[this.tableAcMast.DoorNoColumn]));
                }
                set {
                    this[this.tableAcMast.DoorNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Add1 {
                get {
                    return ((string)(this[this.tableAcMast.Add1Column]));
                }
                set {
                    this[this.tableAcMast.Add1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Add2 {
                get {
                    return ((string)(this[this.tableAcMast.Add2Column]));
                }
                set {
                    this[this.tableAcMast.Add2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Add3 {
                get {
                    return ((string)(this[this.tableAcMast.Add3Column]));
                }
                set {
                    this[this.tableAcMast.Add3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Post {
                get {
                    return ((string)(this[this.tableAcMast.PostColumn]));
                }
                set {
                    this[this.tableAcMast.PostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PinCode {
                get {
                    return ((string)(this[this.tableAcMast.PinCodeColumn]));
                }
                set {
                    this[this.tableAcMast.PinCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VillageId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.VillageIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VillageId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.VillageIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.AreaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AreaId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AreaIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OccupationId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.OccupationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OccupationId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.OccupationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignationId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.DesignationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignationId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.DesignationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocId {
                get {
                    return ((string)(this[this.tableAcMast.LocIdColumn]));
                }
                set {
                    this[this.tableAcMast.LocIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Accountk {
                get {
                    return ((string)(this[this.tableAcMast.AccountkColumn]));
                }
                set {
                    this[this.tableAcMast.AccountkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UID {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UID\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UCID {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.UCIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UCID\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.UCIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int isvatHead {
                get {
                    return ((int)(this[this.tableAcMast.isvatHeadColumn]));
                }
                set {
                    this[this.tableAcMast.isvatHeadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vatClassId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.vatClassIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vatClassId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.vatClassIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short R {
                get {
                    return ((short)(this[this.tableAcMast.RColumn]));
                }
                set {
                    this[this.tableAcMast.RColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short T {
                get {
                    return ((short)(this[this.tableAcMast.TColumn]));
                }
                set {
                    this[this.tableAcMast.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BID {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.BIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BID\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.BIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcOpenDt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAcMast.AcOpenDtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcOpenDt\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AcOpenDtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UN {
                get {
                    return ((string)(this[this.tableAcMast.UNColumn]));
                }
                set {
                    this[this.tableAcMast.UNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UC {
                get {
                    return ((string)(this[this.tableAcMast.UCColumn]));
                }
                set {
                    this[this.tableAcMast.UCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AP {
                get {
                    return ((string)(this[this.tableAcMast.APColumn]));
                }
                set {
                    this[this.tableAcMast.APColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AID {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.AIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AID\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.AIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EDT {
                get {
                    return ((global::System.DateTime)(this[this.tableAcMast.EDTColumn]));
                }
                set {
                    this[this.tableAcMast.EDTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BillToBill {
                get {
                    return ((int)(this[this.tableAcMast.BillToBillColumn]));
                }
                set {
                    this[this.tableAcMast.BillToBillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuickAdd {
                get {
                    return ((int)(this[this.tableAcMast.QuickAddColumn]));
                }
                set {
                    this[this.tableAcMast.QuickAddColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShrinkType {
                get {
                    return ((int)(this[this.tableAcMast.ShrinkTypeColumn]));
                }
                set {
                    this[this.tableAcMast.ShrinkTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PrintOrder {
                get {
                    return ((decimal)(this[this.tableAcMast.PrintOrderColumn]));
                }
                set {
                    this[this.tableAcMast.PrintOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CDT {
                get {
                    return ((global::System.DateTime)(this[this.tableAcMast.CDTColumn]));
                }
                set {
                    this[this.tableAcMast.CDTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.SecIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.SecIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TinNo {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.TinNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TinNo\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.TinNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CstNo {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.CstNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CstNo\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.CstNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EccNo {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.EccNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EccNo\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.EccNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contactperson {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.ContactpersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contactperson\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.ContactpersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaxNo {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.TaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaxNo\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.TaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string faxNo {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.faxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'faxNo\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.faxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    return ((string)(this[this.tableAcMast.EmailColumn]));
                }
                set {
                    this[this.tableAcMast.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mid {
                get {
                    return ((string)(this[this.tableAcMast.midColumn]));
                }
                set {
                    this[this.tableAcMast.midColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PartyRefType {
                get {
                    return ((short)(this[this.tableAcMast.PartyRefTypeColumn]));
                }
                set {
                    this[this.tableAcMast.PartyRefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prelation {
                get {
                    return ((string)(this[this.tableAcMast.PrelationColumn]));
                }
                set {
                    this[this.tableAcMast.PrelationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CasteId {
                get {
                    try {
                        return ((string)(this[this.tableAcMast.CasteIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CasteId\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.CasteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobileNo {
                get {
                    return ((string)(this[this.tableAcMast.MobileNoColumn]));
                }
                set {
                    this[this.tableAcMast.MobileNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResPhoneCode {
                get {
                    return ((string)(this[this.tableAcMast.ResPhoneCodeColumn]));
                }
                set {
                    this[this.tableAcMast.ResPhoneCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResPhoneNo {
                get {
                    return ((string)(this[this.tableAcMast.ResPhoneNoColumn]));
                }
                set {
                    this[this.tableAcMast.ResPhoneNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficePhoneCode {
                get {
                    return ((string)(this[this.tableAcMast.OfficePhoneCodeColumn]));
                }
                set {
                    this[this.tableAcMast.OfficePhoneCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficePhoneNo {
                get {
                    return ((string)(this[this.tableAcMast.OfficePhoneNoColumn]));
                }
                set {
                    this[this.tableAcMast.OfficePhoneNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDt {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAcMast.BirthDtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BirthDt\' in table \'AcMast\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAcMast.BirthDtColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
