//**********************************************
// Class Name	:	Error
// Purpose		:	class defining error codes for MPay API
//**********************************************
using System;

using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Defines error codes
	/// </summary>
	public class Error : JsonObjectBase
	{
		/// <summary>
		/// Numeric codes kept in ranges (single digits, 100s, 200s, 300s, then 701 and above) with
		/// gaps between them; ValidatedID turns any integer not listed here into Unknown.
		/// </summary>
		public enum ErrorIDEnum
		{
			Unknown = -1,
			Success = 0,
			UnauthorizedAccess = 1,
			InputParameterNull = 2,
			DatabaseError = 3,
			SystemError = 4,
			InvalidMerchantId = 5,
			InvalidCustomerPIN = 6,
			UnableToFindSession = 7,
			SessionTimedOut = 8,
			StoreNotConfigured = 9,
			InvalidToken = 10,
			ErrorGettingCardNumber = 11,
			ErrorProcessingPayment = 12,
			InvalidEmailOrPin = 101,
			UnableToGetToken = 102,
			AccountLocked = 103,
			MerchantNotSetupForMobilePayment = 104,
			CustomerAccountNotActive = 105,
			CreditCardNotValidated = 106,
			CreditCardNotRegistered = 107,
			UserNotEnrolled = 108,
			MerchantNotEnabled = 109,
			RequestMerchantWasParentMerchant = 110,
			InvalidPumpId = 201,
			UnableToUpdatePumpId = 202,
			UnableToConnectToSFC = 210,
			ErrorSendingReserveCommandToSFC = 211,
			ErrorReceivingReserveResponseFromSFC = 212,
			ErrorSendingAuthorizeCommandToSFC = 213,
			ErrorReceivingAuthorizeResponseFromSFC = 214,
			SFCResponseUnableToReservePump = 221,
			SFCResponseNotifyPumpCancel = 222,
			SFCResponseUnableToAuthorizeCard = 223,
			SFCResponseUnknownMessage = 230,
			InvalidDateFormat = 301,
			PreAuthMustBeIssues = 701,
			TransactionNotFound = 1101,
			PaymentTypeAlreadyExists = 2303,
			PaymentTokenNotFound = 2404,
		}


		/// <summary>
		/// Left out of JSON, so only the raw ID is written. Enum.IsDefined checks the integer
		/// against the declared values: ID 212 gives ErrorReceivingReserveResponseFromSFC, and ID
		/// 13 gives Unknown.
		/// </summary>
		[JsonIgnore]
		public ErrorIDEnum ValidatedID
		{
			get
			{
				// return the Error enum value matching the ID or return 'unknown' if there isn't a matching value

				if ( Enum.IsDefined(typeof(ErrorIDEnum), ID) )
				{
					return ( (ErrorIDEnum)ID );
				} else
				{
					return ( ErrorIDEnum.Unknown );
				}
			}
		}

		/// <summary>
		/// Kept as an int rather than the enum, so a code missing from ErrorIDEnum can still be
		/// held here and read safely through ValidatedID.
		/// </summary>
		public int ID { get; set; }
		public string Message { get; set; }

		public Error()
			: base()
		{
			// Starts at -1, so an Error whose ID is never set reads as Unknown, and IsSuccess
			// stays false until an ID of 0 is set.
			ID = (int)ErrorIDEnum.Unknown;
		}

		/// <summary>
		/// True only when ID is exactly 0; every other code, known or not, counts as failure.
		/// </summary>
		public bool IsSuccess()
		{
			return ( ValidatedID == ErrorIDEnum.Success );
		}
	}
}
