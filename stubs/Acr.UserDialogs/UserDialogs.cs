// Stand-in for Acr.UserDialogs (not served here): dialogs are printed to standard output and their answer is read
// from the next line of standard input.

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        Task AlertAsync(string message, string? title = null, string? okText = null, CancellationToken? cancelToken = null);

        Task<bool> ConfirmAsync(string message, string? title = null, string? okText = null, string? cancelText = null, CancellationToken? cancelToken = null);

        Task<string?> ActionSheetAsync(string title, string? cancel, string? destructive, CancellationToken? cancelToken = null, params string[] buttons);
    }

    public class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; } = new UserDialogs();

        public Task AlertAsync(string message, string? title = null, string? okText = null, CancellationToken? cancelToken = null)
        {
            Console.WriteLine($"[Alert] {Heading(title)}{message} [{okText ?? "OK"}]");
            return Task.CompletedTask;
        }

        /// <summary>
        /// True when the answer is yes, ok, 1 or the ok text.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string? title = null, string? okText = null, string? cancelText = null, CancellationToken? cancelToken = null)
        {
            okText ??= "OK";
            Console.WriteLine($"[Confirm] {Heading(title)}{message} [{okText}/{cancelText ?? "Cancel"}]");

            string answer = Console.ReadLine()?.Trim() ?? string.Empty;
            bool confirmed = new[] { "yes", "ok", "1", okText }.Contains(answer, StringComparer.OrdinalIgnoreCase);
            return Task.FromResult(confirmed);
        }

        /// <summary>
        /// Answers the option chosen by its number or text; anything else, or no answer, is the cancel option.
        /// </summary>
        public Task<string?> ActionSheetAsync(string title, string? cancel, string? destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            string[] options = buttons.Append(destructive).Append(cancel).OfType<string>().ToArray();

            Console.WriteLine($"[ActionSheet] {title}");
            for (int i = 0; i < options.Length; i++)
            {
                Console.WriteLine($"[ActionSheet] {i + 1}. {options[i]}");
            }

            string answer = Console.ReadLine()?.Trim() ?? string.Empty;
            string? chosen = int.TryParse(answer, out int number) && number >= 1 && number <= options.Length
                ? options[number - 1]
                : options.FirstOrDefault(o => string.Equals(o, answer, StringComparison.OrdinalIgnoreCase)) ?? cancel;
            return Task.FromResult(chosen);
        }

        private static string Heading(string? title)
        {
            return string.IsNullOrEmpty(title) ? string.Empty : $"{title}: ";
        }
    }
}
