/*
 * Contract for a wallet: the installation and user identifiers it belongs to, its payment
 * registration id and its accounts. It also has checks that compare given identifiers against the
 * stored ones.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// Interface <c>IWallet</c>
    /// The accounts of one installation and user.
    /// </summary>
    public interface IWallet
    {
        string InstallationId { get; set; }

        string IssuerId { get; set; }

        string SubjectId { get; set; }

        long PaymentRegistrationId { get; set; }

        List<Account> Accounts { get; set; }

        bool IsRegistered { get; }

        bool IsSameInstallation(string installationId);

        bool IsSameUser(string issuerId, string subjectId);
    }
}
