/*
 * Holds an installation's payment registration and accounts, together with the issuer and subject
 * IDs of its user. It offers checks for whether a given installation or user matches.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Models
{
    public class Wallet : IWallet
    {
        #region Constants

        /// <summary>
        /// Both markers equal 0, the default long, so a PaymentRegistrationId of 0 makes
        /// IsRegistered false.
        /// </summary>
        public const long PAYMENT_REGISTRATION_NONE = default(long);

        public const long PAYMENT_METHOD_NONE = default(long);

        #endregion

        #region Properties

        public string InstallationId { get; set; }

        public string IssuerId { get; set; }

        public string SubjectId { get; set; }

        public long PaymentRegistrationId { get; set; }

        public List<Account> Accounts { get; set; }

        // - Helpers

        [JsonIgnore]
        public bool IsRegistered => PaymentRegistrationId != PAYMENT_REGISTRATION_NONE;

        #endregion

        #region Constructors

        public Wallet()
        {
            PaymentRegistrationId = PAYMENT_REGISTRATION_NONE;
            Accounts = new List<Account>();  //  Always create an accounts collection to avoid deserialization null pointer exceptions...
        }

        #endregion

        #region Methods

        /// <summary>
        /// Installation IDs are compared ignoring case, so "ABC" matches "abc". A null or empty ID
        /// on either side never matches.
        /// </summary>
        public bool IsSameInstallation(string installationId)
        {
            var isSameInstallation =
                !string.IsNullOrEmpty(InstallationId) &&
                !string.IsNullOrEmpty(installationId) &&
                InstallationId.Equals(installationId, StringComparison.OrdinalIgnoreCase);

            return isSameInstallation;
        }

        /// <summary>
        /// Unlike the installation check, issuer and subject are compared ordinally and
        /// case-sensitively, and all four values must be non-empty.
        /// </summary>
        public bool IsSameUser(string issuerId, string subjectId)
        {
            var isSameUser =
                !string.IsNullOrEmpty(issuerId) &&
                !string.IsNullOrEmpty(subjectId) &&
                !string.IsNullOrEmpty(IssuerId) &&
                !string.IsNullOrEmpty(SubjectId) &&
                IssuerId.Equals(issuerId) &&
                SubjectId.Equals(subjectId);

            return isSameUser;
        }

        #endregion
    }
}
