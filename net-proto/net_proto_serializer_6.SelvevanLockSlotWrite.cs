/*
 * Serializes an S2C_SelvevanLockSlot message into protobuf wire format through a ProtoWriter. The
 * static Write overload first requires the object to be exactly that type. It then always emits
 * field 1 as a varint, translated from errorCode by a fixed table. Field 2 is emitted as a
 * length-delimited nested message only when cardfull is non-null. The nested message is written by
 * passing cardfull to another Write overload of this partial class, so the field header,
 * StartSubItem, the nested write and EndSubItem must run in that order on the same writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Fields are written in ascending field-number order, 1 then 2. A null obj is not tested
		/// for here: the GetType call on the next line dereferences it and raises a
		/// NullReferenceException before anything is written.
		/// </summary>
		private static void Write(global::Net.S2C_SelvevanLockSlot obj, ProtoWriter writer)
		{
			// Compares Type objects by reference, so only the exact class passes. An instance of
			// any derived class falls to the else branch even though it is assignable, since the
			// fields written below are only those of this one type.
			if(object.ReferenceEquals(obj.GetType(), typeof(global::Net.S2C_SelvevanLockSlot)))
			{
			}
			else
			{
				// This call throws instead of returning, so when a subtype is rejected nothing has
				// yet been written to the writer for this object.
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_SelvevanLockSlot), obj.GetType());
			}
			{
				// errorCode is read once into a local, so the switch and the ThrowEnumException
				// path both see the same value.
				global::Net.ErrorCode val = obj.errorCode;
				// The header for field 1 is written unconditionally, before the value is known to
				// be mappable. As a result, even ErrOK is sent rather than omitted as a default.
				// If the switch reaches its default case, this header has already been emitted
				// ahead of the exception.
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// Each case writes a hard-coded wire number rather than casting val, so the number
				// on the wire comes from this table alone. Renumbering the C# enum leaves the
				// output unchanged, while a new enum member needs a new case here or it lands in
				// the default branch. The numbers run contiguously from -1 to 162, one per listed
				// member, in the order the cases appear.
				switch(val)
				{
					// ErrOK is the only case with a negative number. As a varint, a negative Int32
					// is sign-extended to 64 bits, so -1 takes ten bytes on the wire, while 0
					// through 127 take one byte each.
					case global::Net.ErrorCode.ErrOK: ProtoBuf.ProtoWriter.WriteInt32(-1, writer); break; 
					// Worked example: an object whose errorCode is ErrParameter produces the field
					// 1 header with wire type 0, which is (1 << 3) | 0 = 0x08. That header is
					// followed by the single varint byte 0x00, so the field occupies two bytes in
					// total.
					case global::Net.ErrorCode.ErrParameter: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break; 
					case global::Net.ErrorCode.ErrGameServerDataBufferFull: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break; 
					case global::Net.ErrorCode.ErrServerBusy: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break; 
					case global::Net.ErrorCode.ErrDbServerNotReady: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break; 
					case global::Net.ErrorCode.ErrCheatsUseNotAllowed: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break; 
					case global::Net.ErrorCode.ErrWorldnameChk: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break; 
					case global::Net.ErrorCode.ErrPassportnameChk: ProtoBuf.ProtoWriter.WriteInt32(6, writer); break; 
					case global::Net.ErrorCode.ErrMasternameChk: ProtoBuf.ProtoWriter.WriteInt32(7, writer); break; 
					case global::Net.ErrorCode.ErrVersionFormat: ProtoBuf.ProtoWriter.WriteInt32(8, writer); break; 
					case global::Net.ErrorCode.ErrSelvevanIdFormat: ProtoBuf.ProtoWriter.WriteInt32(9, writer); break; 
					case global::Net.ErrorCode.ErrResultTimeOut: ProtoBuf.ProtoWriter.WriteInt32(10, writer); break; 
					case global::Net.ErrorCode.ErrSelvevanExists: ProtoBuf.ProtoWriter.WriteInt32(11, writer); break; 
					case global::Net.ErrorCode.ErrPasswordFormat: ProtoBuf.ProtoWriter.WriteInt32(12, writer); break; 
					case global::Net.ErrorCode.ErrServerSwitchOff: ProtoBuf.ProtoWriter.WriteInt32(13, writer); break; 
					case global::Net.ErrorCode.ErrMcardStatus: ProtoBuf.ProtoWriter.WriteInt32(14, writer); break; 
					case global::Net.ErrorCode.ErrMcardNotExists: ProtoBuf.ProtoWriter.WriteInt32(15, writer); break; 
					case global::Net.ErrorCode.ErrMcardNotActivated: ProtoBuf.ProtoWriter.WriteInt32(16, writer); break; 
					case global::Net.ErrorCode.ErrMcardNotBiji: ProtoBuf.ProtoWriter.WriteInt32(17, writer); break; 
					case global::Net.ErrorCode.ErrMcardAlreadyUsed: ProtoBuf.ProtoWriter.WriteInt32(18, writer); break; 
					case global::Net.ErrorCode.ErrPayPointMinus: ProtoBuf.ProtoWriter.WriteInt32(19, writer); break; 
					case global::Net.ErrorCode.ErrGoodsInStock: ProtoBuf.ProtoWriter.WriteInt32(20, writer); break; 
					case global::Net.ErrorCode.ErrGoodsPriceChanged: ProtoBuf.ProtoWriter.WriteInt32(21, writer); break; 
					case global::Net.ErrorCode.ErrPayTypeNotSupport: ProtoBuf.ProtoWriter.WriteInt32(22, writer); break; 
					case global::Net.ErrorCode.ErrNewNotLevel16: ProtoBuf.ProtoWriter.WriteInt32(23, writer); break; 
					case global::Net.ErrorCode.ErrPassport2NotLevel17: ProtoBuf.ProtoWriter.WriteInt32(24, writer); break; 
					case global::Net.ErrorCode.ErrNewPhoneBinded: ProtoBuf.ProtoWriter.WriteInt32(25, writer); break; 
					case global::Net.ErrorCode.ErrOldPhoneNotBinded: ProtoBuf.ProtoWriter.WriteInt32(26, writer); break; 
					case global::Net.ErrorCode.ErrOldPhoneNewPhoneSame: ProtoBuf.ProtoWriter.WriteInt32(27, writer); break; 
					case global::Net.ErrorCode.ErrNewPhoneFormat: ProtoBuf.ProtoWriter.WriteInt32(28, writer); break; 
					case global::Net.ErrorCode.ErrPassport2NotBind: ProtoBuf.ProtoWriter.WriteInt32(29, writer); break; 
					case global::Net.ErrorCode.ErrPassport2AlreadyBind: ProtoBuf.ProtoWriter.WriteInt32(30, writer); break; 
					case global::Net.ErrorCode.ErrAccountFormatInvalid: ProtoBuf.ProtoWriter.WriteInt32(31, writer); break; 
					case global::Net.ErrorCode.ErrPassport2NotExist: ProtoBuf.ProtoWriter.WriteInt32(32, writer); break; 
					case global::Net.ErrorCode.ErrNewMailBinded: ProtoBuf.ProtoWriter.WriteInt32(33, writer); break; 
					case global::Net.ErrorCode.ErrOldMailNotBinded: ProtoBuf.ProtoWriter.WriteInt32(34, writer); break; 
					case global::Net.ErrorCode.ErrOldMailNewMailSame: ProtoBuf.ProtoWriter.WriteInt32(35, writer); break; 
					case global::Net.ErrorCode.ErrNewMailFormat: ProtoBuf.ProtoWriter.WriteInt32(36, writer); break; 
					case global::Net.ErrorCode.ErrPassport2Locked: ProtoBuf.ProtoWriter.WriteInt32(37, writer); break; 
					case global::Net.ErrorCode.ErrNicknameFormatInvalid: ProtoBuf.ProtoWriter.WriteInt32(38, writer); break; 
					case global::Net.ErrorCode.ErrLockByPasswordManager: ProtoBuf.ProtoWriter.WriteInt32(39, writer); break; 
					case global::Net.ErrorCode.ErrSelvevanIdNotFound: ProtoBuf.ProtoWriter.WriteInt32(40, writer); break; 
					case global::Net.ErrorCode.ErrSelvevanIdOrNickNameNotFound: ProtoBuf.ProtoWriter.WriteInt32(41, writer); break; 
					case global::Net.ErrorCode.ErrMailNotBind: ProtoBuf.ProtoWriter.WriteInt32(42, writer); break; 
					case global::Net.ErrorCode.ErrMailNonActivited: ProtoBuf.ProtoWriter.WriteInt32(43, writer); break; 
					case global::Net.ErrorCode.ErrMobileNotBind: ProtoBuf.ProtoWriter.WriteInt32(44, writer); break; 
					case global::Net.ErrorCode.ErrMobileEmailNotBind: ProtoBuf.ProtoWriter.WriteInt32(45, writer); break; 
					case global::Net.ErrorCode.ErrSystem: ProtoBuf.ProtoWriter.WriteInt32(46, writer); break; 
					case global::Net.ErrorCode.ErrUnKnown: ProtoBuf.ProtoWriter.WriteInt32(47, writer); break; 
					case global::Net.ErrorCode.ErrInvalidFormatEnglishOrDigitAnd6To16Length: ProtoBuf.ProtoWriter.WriteInt32(48, writer); break; 
					case global::Net.ErrorCode.ErrAlreadyBindMail: ProtoBuf.ProtoWriter.WriteInt32(49, writer); break; 
					case global::Net.ErrorCode.ErrAlreadyBindMobile: ProtoBuf.ProtoWriter.WriteInt32(50, writer); break; 
					case global::Net.ErrorCode.ErrNeedPassport2: ProtoBuf.ProtoWriter.WriteInt32(51, writer); break; 
					case global::Net.ErrorCode.ErrNeedPayPwd: ProtoBuf.ProtoWriter.WriteInt32(52, writer); break; 
					case global::Net.ErrorCode.ErrNeedPayNum: ProtoBuf.ProtoWriter.WriteInt32(53, writer); break; 
					case global::Net.ErrorCode.ErrNeedBindPayPwd: ProtoBuf.ProtoWriter.WriteInt32(54, writer); break; 
					case global::Net.ErrorCode.ErrNeedIdCard: ProtoBuf.ProtoWriter.WriteInt32(55, writer); break; 
					case global::Net.ErrorCode.ErrVerifBuildMail: ProtoBuf.ProtoWriter.WriteInt32(56, writer); break; 
					case global::Net.ErrorCode.ErrNotEnoughAmount: ProtoBuf.ProtoWriter.WriteInt32(57, writer); break; 
					case global::Net.ErrorCode.ErrVirIdentityError: ProtoBuf.ProtoWriter.WriteInt32(58, writer); break; 
					case global::Net.ErrorCode.ErrAccountAlreadyRegistered: ProtoBuf.ProtoWriter.WriteInt32(59, writer); break; 
					case global::Net.ErrorCode.ErrMobileBinded: ProtoBuf.ProtoWriter.WriteInt32(60, writer); break; 
					case global::Net.ErrorCode.ErrMobileNotBinded: ProtoBuf.ProtoWriter.WriteInt32(61, writer); break; 
					case global::Net.ErrorCode.ErrChangeMobileOldmobileWrong: ProtoBuf.ProtoWriter.WriteInt32(62, writer); break; 
					case global::Net.ErrorCode.ErrLoginNameOrPassInvalid: ProtoBuf.ProtoWriter.WriteInt32(63, writer); break; 
					case global::Net.ErrorCode.ErrNotForLogin: ProtoBuf.ProtoWriter.WriteInt32(64, writer); break; 
					case global::Net.ErrorCode.ErrNotForRegister: ProtoBuf.ProtoWriter.WriteInt32(65, writer); break; 
					case global::Net.ErrorCode.ErrRegisteredAndUsername: ProtoBuf.ProtoWriter.WriteInt32(66, writer); break; 
					case global::Net.ErrorCode.ErrUsername2Long: ProtoBuf.ProtoWriter.WriteInt32(67, writer); break; 
					case global::Net.ErrorCode.ErrPassword2Long: ProtoBuf.ProtoWriter.WriteInt32(68, writer); break; 
					case global::Net.ErrorCode.ErrOtherServerError: ProtoBuf.ProtoWriter.WriteInt32(69, writer); break; 
					case global::Net.ErrorCode.ErrOtherServerBusy: ProtoBuf.ProtoWriter.WriteInt32(70, writer); break; 
					case global::Net.ErrorCode.ErrNotAgent: ProtoBuf.ProtoWriter.WriteInt32(71, writer); break; 
					case global::Net.ErrorCode.ErrOldPhoneCannotChange: ProtoBuf.ProtoWriter.WriteInt32(72, writer); break; 
					case global::Net.ErrorCode.ErrUserNotExist: ProtoBuf.ProtoWriter.WriteInt32(73, writer); break; 
					case global::Net.ErrorCode.ErrTelephoneRule: ProtoBuf.ProtoWriter.WriteInt32(74, writer); break; 
					case global::Net.ErrorCode.ErrEmailRule: ProtoBuf.ProtoWriter.WriteInt32(75, writer); break; 
					case global::Net.ErrorCode.ErrFind2Fast: ProtoBuf.ProtoWriter.WriteInt32(76, writer); break; 
					case global::Net.ErrorCode.ErrUsernameIsUnRegistered: ProtoBuf.ProtoWriter.WriteInt32(77, writer); break; 
					case global::Net.ErrorCode.ErrRegistered: ProtoBuf.ProtoWriter.WriteInt32(78, writer); break; 
					case global::Net.ErrorCode.ErrIsNotBind: ProtoBuf.ProtoWriter.WriteInt32(79, writer); break; 
					case global::Net.ErrorCode.ErrCAPTCHA: ProtoBuf.ProtoWriter.WriteInt32(80, writer); break; 
					case global::Net.ErrorCode.ErrCAPTCHAEmpty: ProtoBuf.ProtoWriter.WriteInt32(81, writer); break; 
					case global::Net.ErrorCode.ErrFreePaint2otherEmail: ProtoBuf.ProtoWriter.WriteInt32(82, writer); break; 
					case global::Net.ErrorCode.ErrFreePaint2otherTelephone: ProtoBuf.ProtoWriter.WriteInt32(83, writer); break; 
					case global::Net.ErrorCode.ErrPassport2NotSecurity: ProtoBuf.ProtoWriter.WriteInt32(84, writer); break; 
					case global::Net.ErrorCode.ErrEncodeCodeIsEmpty: ProtoBuf.ProtoWriter.WriteInt32(85, writer); break; 
					case global::Net.ErrorCode.ErrCancelEmailLock: ProtoBuf.ProtoWriter.WriteInt32(86, writer); break; 
					case global::Net.ErrorCode.ErrConnectionTimeOut: ProtoBuf.ProtoWriter.WriteInt32(87, writer); break; 
					case global::Net.ErrorCode.ErrServerOutOfService: ProtoBuf.ProtoWriter.WriteInt32(88, writer); break; 
					case global::Net.ErrorCode.ErrOperateByOthers: ProtoBuf.ProtoWriter.WriteInt32(89, writer); break; 
					case global::Net.ErrorCode.ErrMainSelvevanIdIsAlreadyExist: ProtoBuf.ProtoWriter.WriteInt32(90, writer); break; 
					case global::Net.ErrorCode.ErrTopIsMainSelvevan: ProtoBuf.ProtoWriter.WriteInt32(91, writer); break; 
					case global::Net.ErrorCode.ErrMainIsTopSelvevanId: ProtoBuf.ProtoWriter.WriteInt32(92, writer); break; 
					case global::Net.ErrorCode.ErrNeedActive: ProtoBuf.ProtoWriter.WriteInt32(93, writer); break; 
					case global::Net.ErrorCode.ErrNotActive: ProtoBuf.ProtoWriter.WriteInt32(94, writer); break; 
					case global::Net.ErrorCode.ErrMinorLock: ProtoBuf.ProtoWriter.WriteInt32(95, writer); break; 
					case global::Net.ErrorCode.ErrAlreadyBind: ProtoBuf.ProtoWriter.WriteInt32(96, writer); break; 
					case global::Net.ErrorCode.ErrNotEnterpriseAccount: ProtoBuf.ProtoWriter.WriteInt32(97, writer); break; 
					case global::Net.ErrorCode.ErrNotPractitionersCertificate: ProtoBuf.ProtoWriter.WriteInt32(98, writer); break; 
					case global::Net.ErrorCode.ErrNotClientSource: ProtoBuf.ProtoWriter.WriteInt32(99, writer); break; 
					case global::Net.ErrorCode.ErrServerError: ProtoBuf.ProtoWriter.WriteInt32(100, writer); break; 
					case global::Net.ErrorCode.ErrClientError: ProtoBuf.ProtoWriter.WriteInt32(101, writer); break; 
					case global::Net.ErrorCode.ErrNotFound: ProtoBuf.ProtoWriter.WriteInt32(102, writer); break; 
					case global::Net.ErrorCode.ErrConflict: ProtoBuf.ProtoWriter.WriteInt32(103, writer); break; 
					case global::Net.ErrorCode.ErrAccessPermission_1: ProtoBuf.ProtoWriter.WriteInt32(104, writer); break; 
					case global::Net.ErrorCode.ErrAccessPermission_2: ProtoBuf.ProtoWriter.WriteInt32(105, writer); break; 
					case global::Net.ErrorCode.ErrAccessPermission_3: ProtoBuf.ProtoWriter.WriteInt32(106, writer); break; 
					case global::Net.ErrorCode.ErrAccessPermission_4: ProtoBuf.ProtoWriter.WriteInt32(107, writer); break; 
					case global::Net.ErrorCode.ErrAccessPermission_5: ProtoBuf.ProtoWriter.WriteInt32(108, writer); break; 
					case global::Net.ErrorCode.ErrRestricted: ProtoBuf.ProtoWriter.WriteInt32(109, writer); break; 
					case global::Net.ErrorCode.ErrRejected: ProtoBuf.ProtoWriter.WriteInt32(110, writer); break; 
					case global::Net.ErrorCode.ErrStatusInactive: ProtoBuf.ProtoWriter.WriteInt32(111, writer); break; 
					case global::Net.ErrorCode.ErrStatusLocked: ProtoBuf.ProtoWriter.WriteInt32(112, writer); break; 
					case global::Net.ErrorCode.ErrStatusSuspect: ProtoBuf.ProtoWriter.WriteInt32(113, writer); break; 
					case global::Net.ErrorCode.ErrStatusForceInactive: ProtoBuf.ProtoWriter.WriteInt32(114, writer); break; 
					case global::Net.ErrorCode.ErrPostPaidMobileNotBind: ProtoBuf.ProtoWriter.WriteInt32(115, writer); break; 
					case global::Net.ErrorCode.ErrBankNoSupport: ProtoBuf.ProtoWriter.WriteInt32(116, writer); break; 
					case global::Net.ErrorCode.ErrVerifBuildUser: ProtoBuf.ProtoWriter.WriteInt32(117, writer); break; 
					case global::Net.ErrorCode.ErrUserBalanceExceeded: ProtoBuf.ProtoWriter.WriteInt32(118, writer); break; 
					case global::Net.ErrorCode.ErrNewUserBalanceExceeded: ProtoBuf.ProtoWriter.WriteInt32(119, writer); break; 
					case global::Net.ErrorCode.ErrLatestActTimeExceeded: ProtoBuf.ProtoWriter.WriteInt32(120, writer); break; 
					case global::Net.ErrorCode.Err24ChargeBalanceExceeded: ProtoBuf.ProtoWriter.WriteInt32(121, writer); break; 
					case global::Net.ErrorCode.ErrTotalActBalanceExceeded: ProtoBuf.ProtoWriter.WriteInt32(122, writer); break; 
					case global::Net.ErrorCode.ErrAccailCnt: ProtoBuf.ProtoWriter.WriteInt32(123, writer); break; 
					case global::Net.ErrorCode.Err24AcCnt: ProtoBuf.ProtoWriter.WriteInt32(124, writer); break; 
					case global::Net.ErrorCode.ErrTotalAcCnt: ProtoBuf.ProtoWriter.WriteInt32(125, writer); break; 
					case global::Net.ErrorCode.ErrParamArray: ProtoBuf.ProtoWriter.WriteInt32(126, writer); break; 
					// 127 is the last wire number that fits in a single varint byte, because it
					// uses exactly the seven payload bits of one byte with the continuation bit
					// clear.
					case global::Net.ErrorCode.ErrSmsSnFormat: ProtoBuf.ProtoWriter.WriteInt32(127, writer); break; 
					// Wire number 128 is the first that needs two varint bytes, encoded as 0x80
					// 0x01. Every case from here to the end of the switch therefore takes two
					// bytes on the wire for the value, in addition to the header byte.
					case global::Net.ErrorCode.ErrSmsSnNotExist: ProtoBuf.ProtoWriter.WriteInt32(128, writer); break; 
					case global::Net.ErrorCode.ErrSmsSnSent: ProtoBuf.ProtoWriter.WriteInt32(129, writer); break; 
					case global::Net.ErrorCode.ErrPhoneNumberFormat: ProtoBuf.ProtoWriter.WriteInt32(130, writer); break; 
					case global::Net.ErrorCode.ErrSmsContentLengthFormat: ProtoBuf.ProtoWriter.WriteInt32(131, writer); break; 
					case global::Net.ErrorCode.ErrSmsSenderNotAllowed: ProtoBuf.ProtoWriter.WriteInt32(132, writer); break; 
					case global::Net.ErrorCode.ErrSmsTimeoutFormat: ProtoBuf.ProtoWriter.WriteInt32(133, writer); break; 
					case global::Net.ErrorCode.Err24Balance: ProtoBuf.ProtoWriter.WriteInt32(134, writer); break; 
					case global::Net.ErrorCode.ErrTotalBalance: ProtoBuf.ProtoWriter.WriteInt32(135, writer); break; 
					case global::Net.ErrorCode.ErrChargeError: ProtoBuf.ProtoWriter.WriteInt32(136, writer); break; 
					case global::Net.ErrorCode.ErrPayAccountSuspect: ProtoBuf.ProtoWriter.WriteInt32(137, writer); break; 
					case global::Net.ErrorCode.ErrAccountMatchWrong: ProtoBuf.ProtoWriter.WriteInt32(138, writer); break; 
					case global::Net.ErrorCode.ErrNameMatchWrong: ProtoBuf.ProtoWriter.WriteInt32(139, writer); break; 
					case global::Net.ErrorCode.ErrIdMatchWrong: ProtoBuf.ProtoWriter.WriteInt32(140, writer); break; 
					case global::Net.ErrorCode.ErrMoveChargeCard: ProtoBuf.ProtoWriter.WriteInt32(141, writer); break; 
					case global::Net.ErrorCode.ErrChangeChargeCard: ProtoBuf.ProtoWriter.WriteInt32(142, writer); break; 
					case global::Net.ErrorCode.ErrChargesPromoId: ProtoBuf.ProtoWriter.WriteInt32(143, writer); break; 
					case global::Net.ErrorCode.ErrActiveCodeError: ProtoBuf.ProtoWriter.WriteInt32(144, writer); break; 
					case global::Net.ErrorCode.ErrActiveCertificationError: ProtoBuf.ProtoWriter.WriteInt32(145, writer); break; 
					case global::Net.ErrorCode.ErrBankMobileNumberEmpty: ProtoBuf.ProtoWriter.WriteInt32(146, writer); break; 
					case global::Net.ErrorCode.ErrBankMobileNumberFormat: ProtoBuf.ProtoWriter.WriteInt32(147, writer); break; 
					case global::Net.ErrorCode.ErrBankMobileNumberChangeAlready: ProtoBuf.ProtoWriter.WriteInt32(148, writer); break; 
					case global::Net.ErrorCode.ErrPayForUDiscountPoints: ProtoBuf.ProtoWriter.WriteInt32(149, writer); break; 
					case global::Net.ErrorCode.ErrNotPayPointOpt: ProtoBuf.ProtoWriter.WriteInt32(150, writer); break; 
					case global::Net.ErrorCode.ErrChargeCardInfoFormatError: ProtoBuf.ProtoWriter.WriteInt32(151, writer); break; 
					case global::Net.ErrorCode.ErrCannotAddSameOrderId: ProtoBuf.ProtoWriter.WriteInt32(152, writer); break; 
					case global::Net.ErrorCode.ErrNotVirBalance: ProtoBuf.ProtoWriter.WriteInt32(153, writer); break; 
					case global::Net.ErrorCode.ErrCannotDelAfterSent: ProtoBuf.ProtoWriter.WriteInt32(154, writer); break; 
					case global::Net.ErrorCode.ErrCannotConincidentTimeRule: ProtoBuf.ProtoWriter.WriteInt32(155, writer); break; 
					case global::Net.ErrorCode.ErrCannotConincidentContentRule: ProtoBuf.ProtoWriter.WriteInt32(156, writer); break; 
					case global::Net.ErrorCode.ErrCannotResetSameChgProId: ProtoBuf.ProtoWriter.WriteInt32(157, writer); break; 
					// ErrMCardNotActivated differs from ErrMcardNotActivated only in letter case.
					// They are separate enum members and receive separate wire numbers: 16 for the
					// other one and 158 here.
					case global::Net.ErrorCode.ErrMCardNotActivated: ProtoBuf.ProtoWriter.WriteInt32(158, writer); break; 
					case global::Net.ErrorCode.ErrIosReceiptDataIllegal: ProtoBuf.ProtoWriter.WriteInt32(159, writer); break; 
					case global::Net.ErrorCode.ErrAccountInBlackList: ProtoBuf.ProtoWriter.WriteInt32(160, writer); break; 
					case global::Net.ErrorCode.ErrIosReceiptIsUsed: ProtoBuf.ProtoWriter.WriteInt32(161, writer); break; 
					// 162 is the highest wire number written, so the table covers 164 members in
					// all, from -1 through 162.
					case global::Net.ErrorCode.ErrIosTransactionNotPaid: ProtoBuf.ProtoWriter.WriteInt32(162, writer); break; 
					// Reached for any ErrorCode value not listed above, such as an integer cast to
					// the enum type that matches no named member. ThrowEnumException receives both
					// the writer and the offending value, and serialization of this object stops
					// here.
					default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
				}
			}
			// A null cardfull omits field 2 entirely. No header and no length prefix are written,
			// so the field is absent from the output rather than present as an empty message.
			if (obj.cardfull != null)
			{
				// Wire type String is protobuf's length-delimited type, used here for an embedded
				// message, whose byte length must precede its contents.
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// StartSubItem returns a token that marks where the nested message begins.
				// EndSubItem uses that token to finish the length-delimited field, so it must be
				// handed back unchanged and exactly once.
				ProtoBuf.SubItemToken token_cardfull = ProtoBuf.ProtoWriter.StartSubItem(obj.cardfull, writer);
				// Overload resolution on the declared type of cardfull selects another Write
				// method of this class. All bytes of the nested message must go to this same
				// writer between StartSubItem and EndSubItem, so that they are counted inside
				// field 2.
				Write(obj.cardfull, writer);
				// Sub-item calls nest like brackets. Each StartSubItem is closed by one EndSubItem
				// with its own token, in reverse order of opening, and only after the nested Write
				// has finished.
				ProtoBuf.ProtoWriter.EndSubItem(token_cardfull, writer);
			}
		}
}
