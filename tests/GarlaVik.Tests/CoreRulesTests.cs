/*
 * Checks core rules directly on new objects, without the device host: view coordination through a
 * fake view that only records visibility, event limiting, completion waiting, one-shot timer
 * restarts, and the wallet's use of settings keys. Each test builds its own objects, so no state
 * carries from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Services.Timers;
using GarlaVik.Shared.Core.Tasks;
using GarlaVik.Shared.Core.ViewCoordination;
using GarlaVik.Shared.Core.ViewModels;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Xunit;

namespace GarlaVik.Tests
{
    public class CoreRulesTests
    {
        /// <summary>
        /// Show and Hide both return true and leave the state in Visible for the asserts;
        /// SamePlatformView compares references, so each fake counts as a distinct view.
        /// </summary>
        private sealed class FakeView : IPlatformView
        {
            public bool Visible = true;
            public bool Show() => Visible = true;
            public bool Hide() => !(Visible = false);
            public bool SamePlatformView(IPlatformView view) => ReferenceEquals(this, view);
        }

        [Fact]
        public void ViewCoordinator_shows_one_group_hides_the_others_and_leaves_manual_groups()
        {
            FakeView content = new FakeView(), activity = new FakeView(), manual = new FakeView();
            var coordinator = new ViewCoordinator<CoordinatedViewType>();
            coordinator.AddInferHidden(new CoordinatedViewGroup<CoordinatedViewType>(CoordinatedViewType.Content, new List<IPlatformView> { content }));
            coordinator.AddInferHidden(new CoordinatedViewGroup<CoordinatedViewType>(CoordinatedViewType.Activity, new List<IPlatformView> { activity }));
            coordinator.AddInferHidden(new CoordinatedViewGroup<CoordinatedViewType>(CoordinatedViewType.Failure, new List<IPlatformView> { manual }, manualToggleOnly: true));

            coordinator.ShowGroup(CoordinatedViewType.Activity);

            // Content is hidden and Activity shown, while the manual group keeps the true it
            // started with even though it is not the shown group.
            Assert.Equal((false, true, true), (content.Visible, activity.Visible, manual.Visible));
            Assert.Equal(CoordinatedViewType.Activity, coordinator.CurrentID);
        }

        [Fact]
        public void EventLimiter_refuses_the_same_event_within_its_window_only()
        {
            var limiter = new EventLimiter();

            // The first Pay passes, an immediate second Pay is refused, and History, a different
            // name, still passes, so each name has its own window.
            Assert.False(limiter.IsEventTooSoon("Pay"));
            Assert.True(limiter.IsEventTooSoon("Pay"));
            Assert.False(limiter.IsEventTooSoon("History"));
        }

        [Fact]
        public async Task AsyncThreeWayCompletion_gives_the_result_or_default_when_cancelled()
        {
            var done = new AsyncThreeWayCompletion<string> { TaskCompletionSource = new TaskCompletionSource<string>(), CancellationTokenSource = new CancellationTokenSource() };
            done.TaskCompletionSource.SetResult("ok");
            Assert.Equal("ok", await done.WaitForCompletion());

            // The token is cancelled before any result is set, so WaitForCompletion gives default,
            // which is null for string.
            var cancelled = new AsyncThreeWayCompletion<string> { TaskCompletionSource = new TaskCompletionSource<string>(), CancellationTokenSource = new CancellationTokenSource() };
            cancelled.CancellationTokenSource.Cancel();
            Assert.Null(await cancelled.WaitForCompletion());
        }

        [Fact]
        public async Task One_shot_timer_restarted_by_its_failing_callback_fires_again()
        {
            int fired = 0;
            // Assigned null! first so that the callback can refer to the timer it belongs to.
            SystemPortableTimer timer = null!;
            timer = new SystemPortableTimer(TimeSpan.FromMilliseconds(300), () =>
            {
                // Only the first firing restarts the timer and then throws; a second firing shows
                // that the restart survived the exception.
                if (Interlocked.Increment(ref fired) == 1)
                {
                    timer.Start();
                    throw new InvalidOperationException("callback failed");
                }
                return Task.CompletedTask;
            }, oneShot: true);

            timer.Start();
            // Polls every 50 ms for at most 100 rounds, about 5 s, until the second firing has
            // happened and the one-shot timer has stopped.
            for (int i = 0; i < 100 && (fired < 2 || timer.IsRunning()); i++)
            {
                await Task.Delay(50);
            }

            Assert.Equal(2, fired);
            Assert.False(timer.IsRunning());
        }

        [Fact]
        public async Task Wallet_account_is_the_one_in_the_settings_keys_and_reset_logs_out()
        {
            var settings = new MemorySettingsService();
            var wallet = new TotalWalletService(settings);

            // SetAccount writes the registration id and payment method id into the PREF_BT keys,
            // and the asserts read back 7 and 1.
            await wallet.SetAccount(new TotalAccount { AccountType = TotalAccountType.ATHMovil, PaymentRegistrationId = 7, PaymentMethodId = 1 });
            Assert.Equal(7, settings.GetInt(CommonSettings.PREF_BT_PAYMENT_REGISTRATION_ID));
            Assert.Equal(1, settings.GetInt(CommonSettings.PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID));
            Assert.True((await wallet.GetAccount()).IsLoggedIn);

            await wallet.Reset();
            Assert.False((await wallet.GetAccount()).IsLoggedIn);
        }

        [Fact]
        public async Task Wallet_migrates_a_registered_install_without_account_type_to_PayPal()
        {
            var settings = new MemorySettingsService();
            // A registration id and a payment method id are stored with no account type; Migrate
            // must turn this into a logged-in PayPal account.
            settings.Set(CommonSettings.PREF_BT_PAYMENT_REGISTRATION_ID, 3);
            settings.Set(CommonSettings.PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID, 1);
            var wallet = new TotalWalletService(settings);

            await wallet.Migrate();

            var account = await wallet.GetAccount();
            Assert.Equal(TotalAccountType.PayPal, account.AccountType);
            Assert.True(account.IsLoggedIn);
        }
    }
}
