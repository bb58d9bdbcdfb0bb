/*
 * Keeps one Wallet object in secure settings under a single key and lets callers read and edit it
 * and its accounts. Each operation loads the wallet again, changes it in memory and writes the
 * whole object back, so no state is cached between calls. GetWallet never returns null, because a
 * missing or unreadable entry yields a new empty Wallet. Validate compares the stored installation
 * and user with the caller's values. On a mismatch it deletes and rebuilds the wallet with one
 * default AchByUserAccount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Services.Settings;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Services.Log;

namespace GarlaVik.Shared.Core.Services.Wallets
{
    internal sealed class WalletService : ServiceBase, IWalletService
    {
        protected ISecureSettingsService SecureSettingsService { get; }

        /// <summary>
        /// A single key means each store holds at most one wallet.
        /// </summary>
        private readonly string WALLET_SECURE_STORAGE_KEY = "wallet";

        /// <summary>
        /// TypeNameHandling.All writes .NET type names into the JSON, so stored accounts are read
        /// back as their concrete subclasses. Reads and writes of the wallet both use these
        /// settings.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };

        public WalletService(ISecureSettingsService secureSettingsService)
        {
            SecureSettingsService = secureSettingsService;
        }

        /// <summary>
        /// Read failures are caught and treated like an absent wallet, so an unreadable entry looks
        /// the same as a first run.
        /// </summary>
        public async Task<Wallet> GetWallet()
        {
            Wallet wallet = null;

            try
            {
                wallet = await SecureSettingsService.GetSecure<Wallet>(WALLET_SECURE_STORAGE_KEY, _jsonSerializerSettings);
            }
            catch (Exception) 
            {
            }

            if (wallet == null)
            {
                wallet = new Wallet();
            }

            return (wallet);
        }

        /// <summary>
        /// Returns true once the save completes; a storage failure comes back as an exception
        /// instead.
        /// </summary>
        protected async Task<bool> SetWallet(Wallet wallet)
        {
            await SecureSettingsService.SetSecure<Wallet>(WALLET_SECURE_STORAGE_KEY, wallet, _jsonSerializerSettings);

            return (true);
        }

        /// <summary>
        /// Writes null over the wallet key and returns true unless one of the storage calls throws.
        /// </summary>
        public async Task<bool> DeleteWallet()
        {
            await SecureSettingsService.SetSecure<Wallet>(WALLET_SECURE_STORAGE_KEY, null);

            var item = await SecureSettingsService.GetSecure<Wallet>(WALLET_SECURE_STORAGE_KEY);

            return (true);
        }

        /// <summary>
        /// The order matters. Deleting first means GetWallet starts from an empty entry. That
        /// wallet gets the new identifiers and is saved, and then SetAccount reloads it, adds a
        /// blank AchByUserAccount and saves it again.
        /// </summary>
        public async Task<bool> RecreateWallet(string installationId, string issuerId, string subjectId)
        {
            bool success = false;

            await DeleteWallet();

            var wallet = await GetWallet();

            if (wallet != null)
            {
                wallet.InstallationId = installationId;
                wallet.IssuerId = issuerId;
                wallet.SubjectId = subjectId;

                success = await SetWallet(wallet);

                if(success)
                {
                    success = await SetAccount(new AchByUserAccount());
                }
            }

            return (success);
        }

        public async Task<bool> Validate(string installationId)
        {
            return (await Validate(installationId, null, null));
        }

        /// <summary>
        /// Returns false whenever the wallet had to be rebuilt and true when it already matched.
        /// The user is checked only when both issuerId and subjectId are given. For example,
        /// Validate("A") on a wallet for installation "A" returns true whatever its user is, while
        /// installation "B" triggers a rebuild and returns false.
        /// </summary>
        public async Task<bool> Validate(string installationId, string issuerId, string subjectId)
        {
            bool valid = true;

            var wallet = await GetWallet();
            bool recreateWallet = false;

            if (!wallet.IsSameInstallation(installationId))
            {
                recreateWallet = true;
            }
            else if (issuerId != null && subjectId != null && !wallet.IsSameUser(issuerId, subjectId))
            {
                recreateWallet = true;
            }

            if (recreateWallet)
            {
                var success = await RecreateWallet(installationId, issuerId, subjectId);

                valid = false;
            }

            return (valid);
        }

        public async Task<bool> IsRegistered()
        {
            var wallet = await GetWallet();
            var registered = wallet?.IsRegistered ?? false;

            return (registered);
        }

        public async Task<long> GetPaymentRegistrationId()
        {
            var wallet = await GetWallet();

            // A result of zero means no registration id is stored.
            var paymentRegistrationId = wallet?.PaymentRegistrationId ?? 0;

            return paymentRegistrationId;
        }

        /// <summary>
        /// The id is assigned in memory before the installation check, but a mismatch throws
        /// ArgumentException before SetWallet, so nothing is saved. An empty installationId returns
        /// false without changes.
        /// </summary>
        public async Task<bool> SetPaymentRegistrationId(long paymentRegistrationId, string installationId)
        {
            bool success = false;

            var wallet = await GetWallet();

            if (wallet != null && !String.IsNullOrEmpty(installationId))
            {
                wallet.PaymentRegistrationId = paymentRegistrationId;

                if(!wallet.IsSameInstallation(installationId))
                {
                    throw new ArgumentException($"[{nameof(WalletService)}:{nameof(SetPaymentRegistrationId)}] Mismatched installation id!");
                }

                await SetWallet(wallet);

                success = true;
            }

            return success;
        }

        /// <summary>
        /// Ids are random GUID strings that do not depend on the wallet, and nothing is stored.
        /// </summary>
        public Task<string> GetNextPaymentMethodId()
        {
            string id = Guid.NewGuid().ToString();

            return Task.FromResult(id);
        }

        /// <summary>
        /// Returns a new list, so adding to it or removing from it does not change what is stored.
        /// </summary>
        public async Task<List<IAccount>> GetAccounts()
        {
            var wallet = await GetWallet();
            var accounts = wallet?.Accounts?.Cast<IAccount>().ToList();

            return accounts;
        }

        public async Task<IAccount> GetDefaultAccount()
        {
            var wallet = await GetWallet();
            var defaultAccount = wallet?.Accounts?.FirstOrDefault(act => act.IsDefault);

            return defaultAccount;
        }

        public async Task<bool> SetDefaultAccount(AccountType accountType)
        {           
            return (await UpdateDefaultAccount(accountType));
        }

        public async Task<bool> ClearDefaultAccount()
        {
            return (await UpdateDefaultAccount(null));
        }

        /// <summary>
        /// Marks as default only the accounts whose type matches and clears the flag on every other
        /// account; passing null clears every flag. For example, with accounts of types X and Y and
        /// Y requested, X becomes false, Y becomes true, and the wallet is saved.
        /// </summary>
        protected async Task<bool> UpdateDefaultAccount(AccountType? accountType)
        {
            bool success = false;

            var wallet = await GetWallet();

            foreach (var act in wallet?.Accounts)
            {
                if (act != null && accountType != null && act.AccountType == accountType.Value)
                {
                    act.IsDefault = true;
                }
                else
                {
                    act.IsDefault = false;
                }
            }

            success = await SetWallet(wallet);

            return success;
        }

        /// <summary>
        /// Returns null when no account of that type exists.
        /// </summary>
        public async Task<IAccount> GetAccount(AccountType accountType)
        {
            var wallet = await GetWallet();
            Account account = wallet?.Accounts?.FirstOrDefault(act => act.AccountType == accountType);

            return account;
        }

        /// <summary>
        /// Replaces any account of the same type, so each AccountType keeps at most one account,
        /// and the new one goes to the end of the list. A null account returns false without
        /// loading the wallet.
        /// </summary>
        public async Task<bool> SetAccount(Account account)
        {
            bool success = false;

            if (account != null)
            {
                var wallet = await GetWallet();

                wallet?.Accounts?.RemoveAll(act => act.AccountType == account.AccountType);
                wallet?.Accounts?.Add(account);

                await SetWallet(wallet);

                success = true;
            }

            return success;
        }

        /// <summary>
        /// Returns true even when no account of that type existed, after saving the wallet
        /// unchanged.
        /// </summary>
        public async Task<bool> DeleteAccount(AccountType accountType)
        {
            bool success = false;

            var wallet = await GetWallet();

            wallet?.Accounts?.RemoveAll(act => act.AccountType == accountType);

            await SetWallet(wallet);

            success = true;

            return success;
        }
    }
}
