#pragma warning disable 1591

namespace Asset.DS.AcAssetDSTableAdapters {
    
    
    public partial class AcMastTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string AcMastId, string TNO, int SlNo, string Account, int Type, int BalSheet, string AcSuperId, string AcActId, string AcParentId, int HasSubAc, int LinkSub, short Inveffect, string Pfix, int Vcno, string Sfix, string PartyMastId, string Name, string Pname, string DoorNo, string Add1, string Add2, string Add3, string Post, string PinCode, string VillageId, string AreaId, string OccupationId, string DesignationId, string LocId, string Accountk, string UID, string UCID, int isvatHead, string vatClassId, short R, short T, string BID, System.Nullable<global::System.DateTime> AcOpenDt, string UN, string UC, string AP, string AID, System.DateTime EDT, int BillToBill, int QuickAdd, int ShrinkType, decimal PrintOrder, System.DateTime CDT, string SecId, string TinNo, string CstNo, string EccNo, string Contactperson, string TaxNo, string faxNo, string Email, string mid, short PartyRefType, string Prelation, string CasteId, string MobileNo, string ResPhoneCode, string ResPhoneNo, string OfficePhoneCode, string OfficePhoneNo, System.Nullable<global::System.DateTime> BirthDt, string CategoryId, string salute, short NoEntryType, string RefAcmastId, string RefAcSubId, int isFromCenter, string NoLocid, string sex, string Grade, string KindId, string PhId, System.Nullable<short> AddToParty, short IsClosed, int DrCr, string Pzero, string BillMastId, string PinMastId, string PanNo, string NomastId, string MobileCode, string Original_AcMastId, string Original_TNO, int Original_SlNo, string Original_Account, int Original_Type, int Original_BalSheet, string Original_AcSuperId, 
                    string Original_AcActId, string Original_AcParentId, int Original_HasSubAc, int Original_LinkSub, short Original_Inveffect, string Original_Pfix, int Original_Vcno, string Original_Sfix, string Original_PartyMastId, string Original_Name, string Original_Pname, string Original_DoorNo, string Original_Add1, string Original_Add2, string Original_Add3, string Original_Post, string Original_PinCode, string Original_VillageId, string Original_AreaId, string Original_OccupationId, string Original_DesignationId, string Original_LocId, string Original_Accountk, string Original_UID, string Original_UCID, int Original_isvatHead, string Original_vatClassId, short Original_R, short Original_T, string Original_BID, System.Nullable<global::System.DateTime> Original_AcOpenDt, string Original_UN, string Original_UC, string Original_AP, string Original_AID, System.DateTime Original_EDT, int Original_BillToBill, int Original_QuickAdd, int Original_ShrinkType, decimal Original_PrintOrder, System.DateTime Original_CDT, string Original_SecId, string Original_TinNo, string Original_CstNo, string Original_EccNo, string Original_Contactperson, string Original_TaxNo, string Original_faxNo, string Original_Email, string Original_mid, short Original_PartyRefType, string Original_Prelation, string Original_CasteId, string Original_MobileNo, string Original_ResPhoneCode, string Original_ResPhoneNo, string Original_OfficePhoneCode, string Original_OfficePhoneNo, System.Nullable<global::System.DateTime> Original_BirthDt, string Original_CategoryId, string Original_salute, short Original_NoEntryType, string Original_RefAcmastId, 
                    string Original_RefAcSubId, int Original_isFromCenter, string Original_NoLocid, string Original_sex, string Original_Grade, string Original_KindId, string Original_PhId, System.Nullable<short> Original_AddToParty, short Original_IsClosed, int Original_DrCr, string Original_Pzero, string Original_BillMastId, string Original_PinMastId, string Original_PanNo, string Original_NomastId, string Original_MobileCode) {
            if ((AcMastId == null)) {
                throw new global::System.ArgumentNullException("AcMastId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = AcMastId;
            }
            if ((TNO == null)) {
                throw new global::System.ArgumentNullException("TNO");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = TNO;
            }
            this.Adapter.UpdateCommand.Parameters[2].Value = SlNo;
            if ((Account == null)) {
                throw new global::System.ArgumentNullException("Account");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = Account;
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = Type;
            this.Adapter.UpdateCommand.Parameters[5].Value = BalSheet;
            if ((AcSuperId == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = AcSuperId;
            }
            if ((AcActId == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = AcActId;
            }
            if ((AcParentId == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = AcParentId;
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = HasSubAc;
            this.Adapter.UpdateCommand.Parameters[10].Value = LinkSub;
            this.Adapter.UpdateCommand.Parameters[11].Value = Inveffect;
            if ((Pfix == null)) {
                throw new global::System.ArgumentNullException("Pfix");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = Pfix;
            }
            this.Adapter.UpdateCommand.Parameters[13].Value = Vcno;
            if ((Sfix == null)) {
                throw new global::System.ArgumentNullException("Sfix");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = Sfix;
            }
            if ((PartyMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = PartyMastId;
            }
            if ((Name == null)) {
                throw new global::System.ArgumentNullException("Name");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = Name;
            }
            if ((Pname == null)) {
                throw new global::System.ArgumentNullException("Pname");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = Pname;
            }
            if ((DoorNo == null)) {
                throw new global::System.ArgumentNullException("DoorNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = DoorNo;
            }
            if ((Add1 == null)) {
                throw new global::System.ArgumentNullException("Add1");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = Add1;
            }
            if ((Add2 == null)) {
                throw new global::System.ArgumentNullException("Add2");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = Add2;
            }
            if ((Add3 == null)) {
                throw new global::System.ArgumentNullException("Add3");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = Add3;
            }
            if ((Post == null)) {
                throw new global::System.ArgumentNullException("Post");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = Post;
            }
            if ((PinCode == null)) {
                throw new global::System.ArgumentNullException("PinCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = PinCode;
            }
            if ((VillageId == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = VillageId;
            }
            if ((AreaId == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = AreaId;
            }
            if ((OccupationId == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = OccupationId;
            }
            if ((DesignationId == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = DesignationId;
            }
            if ((LocId == null)) {
                throw new global::System.ArgumentNullException("LocId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = LocId;
            }
            if ((Accountk == null)) {
                throw new global::System.ArgumentNullException("Accountk");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = Accountk;
            }
            if ((UID == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = UID;
            }
            if ((UCID == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = UCID;
            }
            this.Adapter.UpdateCommand.Parameters[32].Value = isvatHead;
            if ((vatClassId == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = vatClassId;
            }
            this.Adapter.UpdateCommand.Parameters[34].Value = R;
            this.Adapter.UpdateCommand.Parameters[35].Value = T;
            if ((BID == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = BID;
            }
            if ((AcOpenDt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = AcOpenDt.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((UN == null)) {
                throw new global::System.ArgumentNullException("UN");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = UN;
            }
            if ((UC == null)) {
                throw new global::System.ArgumentNullException("UC");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = UC;
            }
            if ((AP == null)) {
                throw new global::System.ArgumentNullException("AP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = AP;
            }
            if ((AID == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = AID;
            }
            this.Adapter.UpdateCommand.Parameters[42].Value = EDT;
            this.Adapter.UpdateCommand.Parameters[43].Value = BillToBill;
            this.Adapter.UpdateCommand.Parameters[44].Value = QuickAdd;
            this.Adapter.UpdateCommand.Parameters[45].Value = ShrinkType;
            this.Adapter.UpdateCommand.Parameters[46].Value = PrintOrder;
            this.Adapter.UpdateCommand.Parameters[47].Value = CDT;
            if ((SecId == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = SecId;
            }
            if ((TinNo == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = TinNo;
            }
            if ((CstNo == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = CstNo;
            }
            if ((EccNo == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = EccNo;
            }
            if ((Contactperson == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = Contactperson;
            }
            if ((TaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = TaxNo;
            }
            if ((faxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = faxNo;
            }
            if ((Email == null)) {
                throw new global::System.ArgumentNullException("Email");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = Email;
            }
            if ((mid == null)) {
                throw new global::System.ArgumentNullException("mid");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = mid;
            }
            this.Adapter.UpdateCommand.Parameters[57].Value = PartyRefType;
            if ((Prelation == null)) {
                throw new global::System.ArgumentNullException("Prelation");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = Prelation;
            }
            if ((CasteId == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = CasteId;
            }
            if ((MobileNo == null)) {
                throw new global::System.ArgumentNullException("MobileNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = MobileNo;
            }
            if ((ResPhoneCode == null)) {
                throw new global::System.ArgumentNullException("ResPhoneCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ResPhoneCode;
            }
            if ((ResPhoneNo == null)) {
                throw new global::System.ArgumentNullException("ResPhoneNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ResPhoneNo;
            }
            if ((OfficePhoneCode == null)) {
                throw new global::System.ArgumentNullException("OfficePhoneCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = OfficePhoneCode;
            }
            if ((OfficePhoneNo == null)) {
                throw new global::System.ArgumentNullException("OfficePhoneNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = OfficePhoneNo;
            }
            if ((BirthDt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = BirthDt.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((CategoryId == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = CategoryId;
            }
            if ((salute == null)) {
                throw new global::System.ArgumentNullException("salute");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = salute;
            }
            this.Adapter.UpdateCommand.Parameters[68].Value = NoEntryType;
            if ((RefAcmastId == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = RefAcmastId;
            }
            if ((RefAcSubId == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = RefAcSubId;
            }
            this.Adapter.UpdateCommand.Parameters[71].Value = isFromCenter;
            if ((NoLocid == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = NoLocid;
            }
            if ((sex == null)) {
                throw new global::System.ArgumentNullException("sex");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = sex;
            }
            if ((Grade == null)) {
                throw new global::System.ArgumentNullException("Grade");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = Grade;
            }
            if ((KindId == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = KindId;
            }
            if ((PhId == null)) {
                throw new global::System.ArgumentNullException("PhId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = PhId;
            }
            if ((AddToParty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = AddToParty.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[78].Value = IsClosed;
            this.Adapter.UpdateCommand.Parameters[79].Value = DrCr;
            if ((Pzero == null)) {
                throw new global::System.ArgumentNullException("Pzero");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = Pzero;
            }
            if ((BillMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = BillMastId;
            }
            if ((PinMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = PinMastId;
            }
            if ((PanNo == null)) {
                throw new global::System.ArgumentNullException("PanNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = PanNo;
            }
            if ((NomastId == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = NomastId;
            }
            if ((MobileCode == null)) {
                throw new global::System.ArgumentNullException("MobileCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = MobileCode;
            }
            if ((Original_AcMastId == null)) {
                throw new global::System.ArgumentNullException("Original_AcMastId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = Original_AcMastId;
            }
            if ((Original_TNO == null)) {
                throw new global::System.ArgumentNullException("Original_TNO");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = Original_TNO;
            }
            this.Adapter.UpdateCommand.Parameters[88].Value = Original_SlNo;
            if ((Original_Account == null)) {
                throw new global::System.ArgumentNullException("Original_Account");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = Original_Account;
            }
            this.Adapter.UpdateCommand.Parameters[90].Value = Original_Type;
            this.Adapter.UpdateCommand.Parameters[91].Value = Original_BalSheet;
            if ((Original_AcSuperId == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = 1;
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = 0;
                this.Adapter.UpdateCommand.Parameters[93].Value = Original_AcSuperId;
            }
            if ((Original_AcActId == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = 1;
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = 0;
                this.Adapter.UpdateCommand.Parameters[95].Value = Original_AcActId;
            }
            if ((Original_AcParentId == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = 1;
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = 0;
                this.Adapter.UpdateCommand.Parameters[97].Value = Original_AcParentId;
            }
            this.Adapter.UpdateCommand.Parameters[98].Value = Original_HasSubAc;
            this.Adapter.UpdateCommand.Parameters[99].Value = Original_LinkSub;
            this.Adapter.UpdateCommand.Parameters[100].Value = Original_Inveffect;
            if ((Original_Pfix == null)) {
                throw new global::System.ArgumentNullException("Original_Pfix");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = Original_Pfix;
            }
            this.Adapter.UpdateCommand.Parameters[102].Value = Original_Vcno;
            if ((Original_Sfix == null)) {
                throw new global::System.ArgumentNullException("Original_Sfix");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = Original_Sfix;
            }
            if ((Original_PartyMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = 1;
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = 0;
                this.Adapter.UpdateCommand.Parameters[105].Value = Original_PartyMastId;
            }
            if ((Original_Name == null)) {
                throw new global::System.ArgumentNullException("Original_Name");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = Original_Name;
            }
            if ((Original_Pname == null)) {
                throw new global::System.ArgumentNullException("Original_Pname");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = Original_Pname;
            }
            if ((Original_DoorNo == null)) {
                throw new global::System.ArgumentNullException("Original_DoorNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = Original_DoorNo;
            }
            if ((Original_Add1 == null)) {
                throw new global::System.ArgumentNullException("Original_Add1");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = Original_Add1;
            }
            if ((Original_Add2 == null)) {
                throw new global::System.ArgumentNullException("Original_Add2");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = Original_Add2;
            }
            if ((Original_Add3 == null)) {
                throw new global::System.ArgumentNullException("Original_Add3");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = Original_Add3;
            }
            if ((Original_Post == null)) {
                throw new global::System.ArgumentNullException("Original_Post");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = Original_Post;
            }
            if ((Original_PinCode == null)) {
                throw new global::System.ArgumentNullException("Original_PinCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = Original_PinCode;
            }
            if ((Original_VillageId == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = 1;
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = 0;
                this.Adapter.UpdateCommand.Parameters[115].Value = Original_VillageId;
            }
            if ((Original_AreaId == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = 1;
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = 0;
                this.Adapter.UpdateCommand.Parameters[117].Value = Original_AreaId;
            }
            if ((Original_OccupationId == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = 1;
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = 0;
                this.Adapter.UpdateCommand.Parameters[119].Value = Original_OccupationId;
            }
            if ((Original_DesignationId == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = 1;
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = 0;
                this.Adapter.UpdateCommand.Parameters[121].Value = Original_DesignationId;
            }
            if ((Original_LocId == null)) {
                throw new global::System.ArgumentNullException("Original_LocId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = Original_LocId;
            }
            if ((Original_Accountk == null)) {
                throw new global::System.ArgumentNullException("Original_Accountk");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = Original_Accountk;
            }
            if ((Original_UID == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = 1;
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = 0;
                this.Adapter.UpdateCommand.Parameters[125].Value = Original_UID;
            }
            if ((Original_UCID == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = 1;
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = 0;
                this.Adapter.UpdateCommand.Parameters[127].Value = Original_UCID;
            }
            this.Adapter.UpdateCommand.Parameters[128].Value = Original_isvatHead;
            if ((Original_vatClassId == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = 1;
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = 0;
                this.Adapter.UpdateCommand.Parameters[130].Value = Original_vatClassId;
            }
            this.Adapter.UpdateCommand.Parameters[131].Value = Original_R;
            this.Adapter.UpdateCommand.Parameters[132].Value = Original_T;
            if ((Original_BID == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = 1;
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = 0;
                this.Adapter.UpdateCommand.Parameters[134].Value = Original_BID;
            }
            if ((Original_AcOpenDt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = 0;
                this.Adapter.UpdateCommand.Parameters[136].Value = Original_AcOpenDt.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = 1;
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_UN == null)) {
                throw new global::System.ArgumentNullException("Original_UN");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = Original_UN;
            }
            if ((Original_UC == null)) {
                throw new global::System.ArgumentNullException("Original_UC");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = Original_UC;
            }
            if ((Original_AP == null)) {
                throw new global::System.ArgumentNullException("Original_AP");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = Original_AP;
            }
            if ((Original_AID == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = 1;
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = 0;
                this.Adapter.UpdateCommand.Parameters[141].Value = Original_AID;
            }
            this.Adapter.UpdateCommand.Parameters[142].Value = Original_EDT;
            this.Adapter.UpdateCommand.Parameters[143].Value = Original_BillToBill;
            this.Adapter.UpdateCommand.Parameters[144].Value = Original_QuickAdd;
            this.Adapter.UpdateCommand.Parameters[145].Value = Original_ShrinkType;
            this.Adapter.UpdateCommand.Parameters[146].Value = Original_PrintOrder;
            this.Adapter.UpdateCommand.Parameters[147].Value = Original_CDT;
            if ((Original_SecId == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = 1;
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = 0;
                this.Adapter.UpdateCommand.Parameters[149].Value = Original_SecId;
            }
            if ((Original_TinNo == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = 1;
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = 0;
                this.Adapter.UpdateCommand.Parameters[151].Value = Original_TinNo;
            }
            if ((Original_CstNo == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = 1;
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = 0;
                this.Adapter.UpdateCommand.Parameters[153].Value = Original_CstNo;
            }
            if ((Original_EccNo == null)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = 1;
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = 0;
                this.Adapter.UpdateCommand.Parameters[155].Value = Original_EccNo;
            }
            if ((Original_Contactperson == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = 1;
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = 0;
                this.Adapter.UpdateCommand.Parameters[157].Value = Original_Contactperson;
            }
            if ((Original_TaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = 1;
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = 0;
                this.Adapter.UpdateCommand.Parameters[159].Value = Original_TaxNo;
            }
            if ((Original_faxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = 1;
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = 0;
                this.Adapter.UpdateCommand.Parameters[161].Value = Original_faxNo;
            }
            if ((Original_Email == null)) {
                throw new global::System.ArgumentNullException("Original_Email");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = Original_Email;
            }
            if ((Original_mid == null)) {
                throw new global::System.ArgumentNullException("Original_mid");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = Original_mid;
            }
            this.Adapter.UpdateCommand.Parameters[164].Value = Original_PartyRefType;
            if ((Original_Prelation == null)) {
                throw new global::System.ArgumentNullException("Original_Prelation");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = Original_Prelation;
            }
            if ((Original_CasteId == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = 1;
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = 0;
                this.Adapter.UpdateCommand.Parameters[167].Value = Original_CasteId;
            }
            if ((Original_MobileNo == null)) {
                throw new global::System.ArgumentNullException("Original_MobileNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = Original_MobileNo;
            }
            if ((Original_ResPhoneCode == null)) {
                throw new global::System.ArgumentNullException("Original_ResPhoneCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = Original_ResPhoneCode;
            }
            if ((Original_ResPhoneNo == null)) {
                throw new global::System.ArgumentNullException("Original_ResPhoneNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = Original_ResPhoneNo;
            }
            if ((Original_OfficePhoneCode == null)) {
                throw new global::System.ArgumentNullException("Original_OfficePhoneCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = Original_OfficePhoneCode;
            }
            if ((Original_OfficePhoneNo == null)) {
                throw new global::System.ArgumentNullException("Original_OfficePhoneNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = Original_OfficePhoneNo;
            }
            if ((Original_BirthDt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = 0;
                this.Adapter.UpdateCommand.Parameters[174].Value = Original_BirthDt.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = 1;
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_CategoryId == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = 1;
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = 0;
                this.Adapter.UpdateCommand.Parameters[176].Value = Original_CategoryId;
            }
            if ((Original_salute == null)) {
                throw new global::System.ArgumentNullException("Original_salute");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = Original_salute;
            }
            this.Adapter.UpdateCommand.Parameters[178].Value = Original_NoEntryType;
            if ((Original_RefAcmastId == null)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = 1;
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = 0;
                this.Adapter.UpdateCommand.Parameters[180].Value = Original_RefAcmastId;
            }
            if ((Original_RefAcSubId == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = 1;
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = 0;
                this.Adapter.UpdateCommand.Parameters[182].Value = Original_RefAcSubId;
            }
            this.Adapter.UpdateCommand.Parameters[183].Value = Original_isFromCenter;
            if ((Original_NoLocid == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = 1;
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = 0;
                this.Adapter.UpdateCommand.Parameters[185].Value = Original_NoLocid;
            }
            if ((Original_sex == null)) {
                throw new global::System.ArgumentNullException("Original_sex");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = Original_sex;
            }
            if ((Original_Grade == null)) {
                throw new global::System.ArgumentNullException("Original_Grade");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = Original_Grade;
            }
            if ((Original_KindId == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = 1;
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = 0;
                this.Adapter.UpdateCommand.Parameters[189].Value = Original_KindId;
            }
            if ((Original_PhId == null)) {
                throw new global::System.ArgumentNullException("Original_PhId");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = Original_PhId;
            }
            if ((Original_AddToParty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = 0;
                this.Adapter.UpdateCommand.Parameters[192].Value = Original_AddToParty.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = 1;
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[193].Value = Original_IsClosed;
            this.Adapter.UpdateCommand.Parameters[194].Value = Original_DrCr;
            if ((Original_Pzero == null)) {
                throw new global::System.ArgumentNullException("Original_Pzero");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = Original_Pzero;
            }
            if ((Original_BillMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = 1;
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = 0;
                this.Adapter.UpdateCommand.Parameters[197].Value = Original_BillMastId;
            }
            if ((Original_PinMastId == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = 1;
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = 0;
                this.Adapter.UpdateCommand.Parameters[199].Value = Original_PinMastId;
            }
            if ((Original_PanNo == null)) {
                throw new global::System.ArgumentNullException("Original_PanNo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = Original_PanNo;
            }
            if ((Original_NomastId == null)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = 1;
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = 0;
                this.Adapter.UpdateCommand.Parameters[202].Value = Original_NomastId;
            }
            if ((Original_MobileCode == null)) {
                throw new global::System.ArgumentNullException("Original_MobileCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = Original_MobileCode;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
