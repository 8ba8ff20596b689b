/*
 * Inserts one row through the adapter's insert command by copying each of the 86 arguments into
 * the command parameter at the matching index, 0 through 85, and then running the command once.
 * String arguments split into two groups: required ones throw ArgumentNullException when null, and
 * optional ones are sent as DBNull.Value. Nullable dates and the nullable short get the same
 * DBNull treatment, while plain value types are assigned directly. Parameters are filled strictly
 * in argument order, so a null required argument stops the method after the earlier parameters
 * have already been overwritten but before any database work. The connection is opened only if it
 * is not already open, and it is closed again only if it was closed on entry.
 */
namespace Asset.DS.AcAssetDSTableAdapters
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data;
    using System.Data.SqlClient;

    public partial class AcMastTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Marks Insert as the default insert method for data-source designers. It returns the
        /// number of rows the database reports as affected. Values are bound by position in
        /// InsertCommand.Parameters, not by name, so every index below must match the order of the
        /// parameters defined on the command.
        /// </summary>
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string AcMastId, string TNO, int SlNo, string Account, 
            int Type, int BalSheet, string AcSuperId, string AcActId, 
            string AcParentId, int HasSubAc, int LinkSub, short Inveffect,
            string Pfix, int Vcno, string Sfix, string PartyMastId,
            string Name, string Pname, string DoorNo, string Add1, 
            string Add2, string Add3, string Post, string PinCode, 
            string VillageId, string AreaId, string OccupationId, string DesignationId, 
            string LocId, string Accountk, string UID, string UCID, 
            int isvatHead, string vatClassId, short R, short T, 
            string BID, System.Nullable<System.DateTime> AcOpenDt, string UN, string UC, string AP, 
            string AID, System.DateTime EDT, int BillToBill, int QuickAdd, 
            int ShrinkType, decimal PrintOrder, System.DateTime CDT, string SecId, string TinNo, 
            string CstNo, string EccNo, string Contactperson, string TaxNo, string faxNo, 
            string Email, string mid, short PartyRefType, string Prelation, string CasteId, 
            string MobileNo, string ResPhoneCode, string ResPhoneNo, string OfficePhoneCode, 
            string OfficePhoneNo, System.Nullable<System.DateTime> BirthDt, string CategoryId, 
            string salute, short NoEntryType, string RefAcmastId, string RefAcSubId, 
            int isFromCenter, string NoLocid, string sex, string Grade, string KindId, 
            string PhId, System.Nullable<short> AddToParty, short IsClosed, int DrCr, 
            string Pzero, string BillMastId, string PinMastId, string PanNo, string NomastId, string MobileCode)
        {
            // Required string: a null value throws before any SQL runs. An empty string passes the
            // check and is stored as an empty value, so callers with nothing to store for a
            // required column pass "" instead of null.
            if ((AcMastId == null))
            {
                throw new global::System.ArgumentNullException("AcMastId");
            }
            else
            {
                // Index 0 is the first parameter of InsertCommand. If that collection were
                // reordered, values would be silently written to the wrong columns, because
                // assignment here is positional.
                this.Adapter.InsertCommand.Parameters[0].Value = AcMastId;
            }
            if ((TNO == null))
            {
                throw new global::System.ArgumentNullException("TNO");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = TNO;
            }
            // SlNo is an int and cannot be null, so it is assigned without a check; a caller's 0
            // reaches the database as 0, not as NULL.
            this.Adapter.InsertCommand.Parameters[2].Value = SlNo;
            if ((Account == null))
            {
                throw new global::System.ArgumentNullException("Account");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = Account;
            }
            this.Adapter.InsertCommand.Parameters[4].Value = Type;
            this.Adapter.InsertCommand.Parameters[5].Value = BalSheet;
            // Optional string: a null value becomes DBNull.Value so the database receives SQL
            // NULL. A parameter whose Value is left as a CLR null is treated by ADO.NET as not
            // supplied rather than as NULL.
            if ((AcSuperId == null))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = AcSuperId;
            }
            if ((AcActId == null))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = AcActId;
            }
            if ((AcParentId == null))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = AcParentId;
            }
            // HasSubAc, LinkSub and Inveffect are value types, so they are always sent. Inveffect
            // is a short and is boxed as a 16-bit value.
            this.Adapter.InsertCommand.Parameters[9].Value = HasSubAc;
            this.Adapter.InsertCommand.Parameters[10].Value = LinkSub;
            this.Adapter.InsertCommand.Parameters[11].Value = Inveffect;
            // Required and optional strings alternate through the argument list, so whether null
            // is accepted has to be read per argument rather than assumed from the neighbouring
            // fields.
            if ((Pfix == null))
            {
                throw new global::System.ArgumentNullException("Pfix");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = Pfix;
            }
            // Vcno sits between the two required strings Pfix and Sfix and is always sent as
            // given.
            this.Adapter.InsertCommand.Parameters[13].Value = Vcno;
            if ((Sfix == null))
            {
                throw new global::System.ArgumentNullException("Sfix");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = Sfix;
            }
            // PartyMastId is optional, unlike the name and address strings that follow it.
            if ((PartyMastId == null))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = PartyMastId;
            }
            // Name, Pname, DoorNo, Add1, Add2, Add3, Post and PinCode are all required, so a
            // caller with a partial address must pass "" for the missing parts.
            if ((Name == null))
            {
                throw new global::System.ArgumentNullException("Name");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = Name;
            }
            if ((Pname == null))
            {
                throw new global::System.ArgumentNullException("Pname");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = Pname;
            }
            if ((DoorNo == null))
            {
                throw new global::System.ArgumentNullException("DoorNo");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = DoorNo;
            }
            if ((Add1 == null))
            {
                throw new global::System.ArgumentNullException("Add1");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = Add1;
            }
            if ((Add2 == null))
            {
                throw new global::System.ArgumentNullException("Add2");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = Add2;
            }
            if ((Add3 == null))
            {
                throw new global::System.ArgumentNullException("Add3");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = Add3;
            }
            if ((Post == null))
            {
                throw new global::System.ArgumentNullException("Post");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = Post;
            }
            if ((PinCode == null))
            {
                throw new global::System.ArgumentNullException("PinCode");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = PinCode;
            }
            // VillageId, AreaId, OccupationId and DesignationId are optional and become NULL when
            // null is passed.
            if ((VillageId == null))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = VillageId;
            }
            if ((AreaId == null))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = AreaId;
            }
            if ((OccupationId == null))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = OccupationId;
            }
            if ((DesignationId == null))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = DesignationId;
            }
            // LocId and Accountk are required, while UID and UCID after them are optional.
            if ((LocId == null))
            {
                throw new global::System.ArgumentNullException("LocId");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = LocId;
            }
            if ((Accountk == null))
            {
                throw new global::System.ArgumentNullException("Accountk");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = Accountk;
            }
            if ((UID == null))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = UID;
            }
            if ((UCID == null))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = UCID;
            }
            // isvatHead is an int and is always sent; vatClassId next to it is an optional string.
            this.Adapter.InsertCommand.Parameters[32].Value = isvatHead;
            if ((vatClassId == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = vatClassId;
            }
            // R and T are shorts, assigned directly with no null handling.
            this.Adapter.InsertCommand.Parameters[34].Value = R;
            this.Adapter.InsertCommand.Parameters[35].Value = T;
            // BID is optional and becomes NULL when null is passed.
            if ((BID == null))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = BID;
            }
            // For a Nullable<DateTime> the test is reversed compared with the strings: HasValue
            // selects the real value, and an empty nullable becomes DBNull.Value. For example,
            // AcOpenDt = null stores NULL, and a set date stores that date.
            if ((AcOpenDt.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = AcOpenDt.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // UN, UC and AP are required strings, while AID after them is optional.
            if ((UN == null))
            {
                throw new global::System.ArgumentNullException("UN");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = UN;
            }
            if ((UC == null))
            {
                throw new global::System.ArgumentNullException("UC");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = UC;
            }
            if ((AP == null))
            {
                throw new global::System.ArgumentNullException("AP");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[40].Value = AP;
            }
            if ((AID == null))
            {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[41].Value = AID;
            }
            // EDT is a non-nullable DateTime, so it is always sent; a default(DateTime) is passed
            // through as is and is not converted to NULL.
            this.Adapter.InsertCommand.Parameters[42].Value = EDT;
            // BillToBill, QuickAdd and ShrinkType are ints and are always sent.
            this.Adapter.InsertCommand.Parameters[43].Value = BillToBill;
            this.Adapter.InsertCommand.Parameters[44].Value = QuickAdd;
            this.Adapter.InsertCommand.Parameters[45].Value = ShrinkType;
            // PrintOrder is a decimal and CDT is a non-nullable DateTime; both are always sent.
            this.Adapter.InsertCommand.Parameters[46].Value = PrintOrder;
            this.Adapter.InsertCommand.Parameters[47].Value = CDT;
            // SecId, TinNo, CstNo, EccNo, Contactperson, TaxNo and faxNo are all optional and map
            // null to NULL.
            if ((SecId == null))
            {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[48].Value = SecId;
            }
            if ((TinNo == null))
            {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[49].Value = TinNo;
            }
            if ((CstNo == null))
            {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[50].Value = CstNo;
            }
            if ((EccNo == null))
            {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[51].Value = EccNo;
            }
            if ((Contactperson == null))
            {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[52].Value = Contactperson;
            }
            if ((TaxNo == null))
            {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[53].Value = TaxNo;
            }
            if ((faxNo == null))
            {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[54].Value = faxNo;
            }
            // Email is required even though the tax and fax fields before it are optional, so ""
            // is the way to store no address.
            if ((Email == null))
            {
                throw new global::System.ArgumentNullException("Email");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[55].Value = Email;
            }
            // mid is required.
            if ((mid == null))
            {
                throw new global::System.ArgumentNullException("mid");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[56].Value = mid;
            }
            // PartyRefType is a short and is always sent; Prelation after it is required.
            this.Adapter.InsertCommand.Parameters[57].Value = PartyRefType;
            if ((Prelation == null))
            {
                throw new global::System.ArgumentNullException("Prelation");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[58].Value = Prelation;
            }
            // CasteId is optional.
            if ((CasteId == null))
            {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[59].Value = CasteId;
            }
            // MobileNo and the four residence and office phone code and number fields are all
            // required, so each needs at least "" from the caller.
            if ((MobileNo == null))
            {
                throw new global::System.ArgumentNullException("MobileNo");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[60].Value = MobileNo;
            }
            if ((ResPhoneCode == null))
            {
                throw new global::System.ArgumentNullException("ResPhoneCode");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[61].Value = ResPhoneCode;
            }
            if ((ResPhoneNo == null))
            {
                throw new global::System.ArgumentNullException("ResPhoneNo");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[62].Value = ResPhoneNo;
            }
            if ((OfficePhoneCode == null))
            {
                throw new global::System.ArgumentNullException("OfficePhoneCode");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[63].Value = OfficePhoneCode;
            }
            if ((OfficePhoneNo == null))
            {
                throw new global::System.ArgumentNullException("OfficePhoneNo");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[64].Value = OfficePhoneNo;
            }
            // BirthDt follows the same nullable pattern as AcOpenDt: no value stores NULL.
            if ((BirthDt.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[65].Value = BirthDt.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // CategoryId is optional, while salute after it is required.
            if ((CategoryId == null))
            {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[66].Value = CategoryId;
            }
            if ((salute == null))
            {
                throw new global::System.ArgumentNullException("salute");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[67].Value = salute;
            }
            // NoEntryType is a short and is always sent; RefAcmastId and RefAcSubId after it are
            // optional.
            this.Adapter.InsertCommand.Parameters[68].Value = NoEntryType;
            if ((RefAcmastId == null))
            {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[69].Value = RefAcmastId;
            }
            if ((RefAcSubId == null))
            {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[70].Value = RefAcSubId;
            }
            // isFromCenter is an int and is always sent; NoLocid after it is optional.
            this.Adapter.InsertCommand.Parameters[71].Value = isFromCenter;
            if ((NoLocid == null))
            {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[72].Value = NoLocid;
            }
            // sex and Grade are required, KindId is optional and PhId is required.
            if ((sex == null))
            {
                throw new global::System.ArgumentNullException("sex");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[73].Value = sex;
            }
            if ((Grade == null))
            {
                throw new global::System.ArgumentNullException("Grade");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[74].Value = Grade;
            }
            if ((KindId == null))
            {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[75].Value = KindId;
            }
            if ((PhId == null))
            {
                throw new global::System.ArgumentNullException("PhId");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[76].Value = PhId;
            }
            // AddToParty is a Nullable<short>: a set value is stored as a 16-bit number, and null
            // becomes NULL.
            if ((AddToParty.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[77].Value = AddToParty.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // IsClosed is a short and DrCr is an int; both are always sent.
            this.Adapter.InsertCommand.Parameters[78].Value = IsClosed;
            this.Adapter.InsertCommand.Parameters[79].Value = DrCr;
            // Pzero is required, while BillMastId and PinMastId after it are optional.
            if ((Pzero == null))
            {
                throw new global::System.ArgumentNullException("Pzero");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[80].Value = Pzero;
            }
            if ((BillMastId == null))
            {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[81].Value = BillMastId;
            }
            if ((PinMastId == null))
            {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[82].Value = PinMastId;
            }
            // PanNo is required and NomastId is optional.
            if ((PanNo == null))
            {
                throw new global::System.ArgumentNullException("PanNo");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[83].Value = PanNo;
            }
            if ((NomastId == null))
            {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[84].Value = NomastId;
            }
            // MobileCode fills index 85, the last of the 86 parameters; only after it is set does
            // the method touch the connection.
            if ((MobileCode == null))
            {
                throw new global::System.ArgumentNullException("MobileCode");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[85].Value = MobileCode;
            }
            // The state is captured before any Open call so the finally block can tell whether
            // this method or the caller opened the connection.
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // This is a bitwise test on the Open flag rather than an equality check. For example,
            // Closed (0) & Open (1) gives 0, so the connection is opened; Open (1) gives 1, so it
            // is skipped; Open|Executing (5) & 1 gives 1, so it is also skipped.
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                // The connection opened here is the one attached to InsertCommand, so the command
                // and any reuse of that connection share this state until the finally block runs.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // The try/finally ensures the connection is restored even when ExecuteNonQuery throws,
            // for example on a constraint violation; the exception still reaches the caller.
            try
            {
                // ExecuteNonQuery returns the affected-row count, which is 1 for a successful
                // single-row insert. SQL Server returns -1 when SET NOCOUNT ON suppresses counts.
                return this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed only when it was Closed on entry. A caller who opened
                // it beforehand, for example to run several inserts on one connection, keeps it
                // open after this call.
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
