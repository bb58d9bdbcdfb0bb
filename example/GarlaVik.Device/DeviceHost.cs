// The device host: plays Android's part for the app. It starts the app's Application on the Android stand-in,
// which opens the launcher activity, then takes the user's actions one line at a time (README: tap, type,
// select, menu, back, pref, gps, show) and prints each screen change; dialogs, browsers and maps are printed by
// the stand-ins, intents that leave the app here. The thread that calls Start is the app's main thread: each
// action runs on its main looper until the app is idle, so the next line sees the app settled.

using System.Collections;
using System.Globalization;
using System.Reflection;
using _Microsoft.Android.Resource.Designer;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Microsoft.Maui.Devices.Sensors;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Total.MobilePayment.Droid;

namespace GarlaVik.Device;

public sealed class DeviceHost
{
    #region Fields

    private static readonly TimeSpan SettleTimeout = TimeSpan.FromSeconds(60);
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(50);

    // The ATH Móvil app is installed on this device: the ATH Móvil SDK stand-in plays its part.
    private const string ATH_MOVIL_PACKAGE_NAME = "com.evertec.athmovil.android";

    // The phone that the stores serve is set to US English.
    private static readonly CultureInfo DeviceCulture = CultureInfo.GetCultureInfo("en-US");

    private Activity? _screen;
    private string? _screenTitle;

    #endregion

    #region Properties

    private static object? ViewModel => (ActivityTask.Top as IMvxBindingContextOwner)?.BindingContext.DataContext;

    private static bool IsShowingActivity => ActivityTask.Top is { } top && top.GetType().GetProperty("ViewType")?.GetValue(top)?.ToString() == "Activity";

    #endregion

    #region Methods

    /// <summary>
    /// Starts the app on the current thread, which becomes its main thread.
    /// </summary>
    public void Start()
    {
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = DeviceCulture;
        Looper.PrepareMainLooper();
        PackageManager.InstalledPackages.Add(ATH_MOVIL_PACKAGE_NAME);
        ActivityTask.StartedOutside -= PrintIntent;
        ActivityTask.StartedOutside += PrintIntent;

        Settle(() =>
        {
            ActivityTask.StartApplication<MainApplication>();
            return Task.CompletedTask;
        });
    }

    /// <summary>
    /// Starts the app, then executes each line of standard input until its end.
    /// </summary>
    public void Run()
    {
        Start();

        while (Console.ReadLine() is { } line)
        {
            Execute(line);
        }
    }

    /// <summary>
    /// Executes one line of input (blank lines and # comments are skipped) and waits until the app is idle.
    /// </summary>
    public void Execute(string line)
    {
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith('#'))
        {
            return;
        }

        string Word(int index) => index < words.Length ? words[index] : string.Empty;

        Console.WriteLine("> " + string.Join(' ', words));
        Settle(() => Word(0) switch
        {
            "tap" => Tap(Word(1)),
            "type" => Type(Word(1), Word(2)),
            "select" => Select(int.Parse(Word(1), CultureInfo.InvariantCulture)),
            "menu" => Menu(Word(1)),
            "back" => Back(),
            "pref" => Pref(Word(1), Word(2)),
            "gps" => Gps(double.Parse(Word(1), CultureInfo.InvariantCulture), double.Parse(Word(2), CultureInfo.InvariantCulture)),
            "show" => Show(),
            _ => Fail($"Unknown command {Word(0)}: tap, type, select, menu, back, pref, gps or show.")
        });
    }

    /// <summary>
    /// Runs the action on the main looper until the app is idle and, as a user waits while the screen shows its
    /// activity indicator, until the top screen leaves its Activity group: work that the app started on another
    /// thread (Task.Run) ends there, and the main looper meanwhile runs what it posts.
    /// </summary>
    private void Settle(Func<Task> action)
    {
        DateTime deadline = DateTime.UtcNow + SettleTimeout;
        bool idle = Looper.MainLooper!.RunUntilIdle(action, SettleTimeout, PrintScreenChange);
        while (idle && IsShowingActivity && DateTime.UtcNow < deadline)
        {
            idle = Looper.MainLooper.RunUntilIdle(() => Task.Delay(PollInterval), SettleTimeout, PrintScreenChange);
        }

        if (!idle || IsShowingActivity)
        {
            Console.WriteLine($"[Warning] The app is not idle after {SettleTimeout.TotalSeconds} s.");
        }

        PrintScreenChange();
    }

    private void PrintScreenChange()
    {
        Activity? top = ActivityTask.Top;
        if (ReferenceEquals(top, _screen) && top?.Title == _screenTitle)
        {
            return;
        }

        _screen = top;
        _screenTitle = top?.Title;
        Console.WriteLine(top is null ? "== (no activity) ==" : $"== {top.GetType().Name}{(string.IsNullOrEmpty(top.Title) ? "" : $" ({top.Title})")} ==");
    }

    private static void PrintIntent(Intent intent)
    {
        Console.WriteLine($"Intent: {intent.Action} {intent.Data}");
    }

    private static Task Tap(string name)
    {
        return ViewModel?.GetType().GetProperty(name)?.GetValue(ViewModel) switch
        {
            MvxAsyncCommandBase command => command.ExecuteAsync(),
            IMvxCommand command => Run(command.Execute),
            _ => Fail($"No command {name} on this screen.")
        };
    }

    private static Task Type(string name, string text)
    {
        object? viewModel = ViewModel;
        PropertyInfo? property = viewModel?.GetType().GetProperty(name);
        if (property?.CanWrite != true)
        {
            return Fail($"No property {name} to type into on this screen.");
        }

        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        property.SetValue(viewModel, type.IsEnum ? Enum.Parse(type, text, true) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
        return Task.CompletedTask;
    }

    /// <summary>
    /// Selects the item of the screen's list (its MvxObservableCollection) through the item command that takes it.
    /// </summary>
    private static Task Select(int index)
    {
        object? viewModel = ViewModel;
        PropertyInfo[] properties = viewModel?.GetType().GetProperties() ?? Array.Empty<PropertyInfo>();
        PropertyInfo? list = properties.FirstOrDefault(p => ItemTypeOf(p.PropertyType) is not null);
        if (list?.GetValue(viewModel) is not IList items || index < 0 || index >= items.Count)
        {
            return Fail($"No item {index} on this screen.");
        }

        Type commandType = typeof(IMvxCommand<>).MakeGenericType(ItemTypeOf(list.PropertyType)!);
        return properties.FirstOrDefault(p => commandType.IsAssignableFrom(p.PropertyType))?.GetValue(viewModel) switch
        {
            MvxAsyncCommandBase command => command.ExecuteAsync(items[index]),
            IMvxCommand command => Run(() => command.Execute(items[index])),
            _ => Fail($"No command takes the items of {list.Name}.")
        };
    }

    private static Task Menu(string idName)
    {
        object? id = typeof(ResourceConstant.Id).GetField(idName)?.GetRawConstantValue();
        IMenuItem? item = id is null ? null : ActivityTask.OptionsMenu?.FindItem((int)id);
        if (item is null)
        {
            return Fail($"No menu item {idName} on this screen.");
        }

        ActivityTask.Top!.OnOptionsItemSelected(item);
        return Task.CompletedTask;
    }

    private static Task Back()
    {
        ActivityTask.Top?.OnBackPressed();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Writes a preference as the preferences screen does, as a string.
    /// </summary>
    private static Task Pref(string key, string value)
    {
        PreferenceManager.GetDefaultSharedPreferences(Application.Context)!.Edit()!.PutString(key, value)!.Commit();
        return Task.CompletedTask;
    }

    private static Task Gps(double latitude, double longitude)
    {
        Geolocation.SetCurrentLocation(new Location(latitude, longitude));
        return Task.CompletedTask;
    }

    private static Task Show()
    {
        Activity? top = ActivityTask.Top;
        object? viewModel = ViewModel;
        Console.WriteLine($"Screen: {top?.GetType().Name}");
        Console.WriteLine($"Title: {top?.Title}");
        if (top?.GetType().GetProperty("ViewType") is { } group)
        {
            Console.WriteLine($"Group: {group.GetValue(top)}");
        }

        PropertyInfo[] properties = viewModel?.GetType().GetProperties() ?? Array.Empty<PropertyInfo>();
        foreach (PropertyInfo property in properties.Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
        {
            if (IsSimple(property.PropertyType))
            {
                Console.WriteLine($"  {property.Name} = {Format(property.GetValue(viewModel))}");
            }
            else if (property.GetValue(viewModel) is IEnumerable items and not string)
            {
                List<object?> list = items.Cast<object?>().ToList();
                Console.WriteLine($"  {property.Name}: {list.Count} items");
                for (int i = 0; i < list.Count; i++)
                {
                    Console.WriteLine($"    [{i}] {Describe(list[i])}");
                }
            }
            else if (property.PropertyType != typeof(object) && property.GetValue(viewModel) is { } value and not IMvxCommand && Describe(value) is { Length: > 0 } values)
            {
                Console.WriteLine($"  {property.Name}: {values}");
            }
        }

        Console.WriteLine("Commands: " + string.Join(", ", properties.Where(p => typeof(IMvxCommand).IsAssignableFrom(p.PropertyType)).Select(p => p.Name)));
        return Task.CompletedTask;
    }

    private static string Describe(object? item)
    {
        if (item is null || IsSimple(item.GetType()))
        {
            return Format(item);
        }

        return string.Join(", ", item.GetType().GetProperties()
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
            .Select(p => $"{p.Name}={Format(p.GetValue(item))}"));
    }

    private static bool IsSimple(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type == typeof(string) || type == typeof(decimal) || type.IsEnum || (type.IsPrimitive && type != typeof(IntPtr) && type != typeof(UIntPtr));
    }

    private static string Format(object? value)
    {
        return value is null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
    }

    private static Type? ItemTypeOf(Type type)
    {
        for (Type? t = type; t is not null; t = t.BaseType)
        {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(MvxObservableCollection<>))
            {
                return t.GetGenericArguments()[0];
            }
        }

        return null;
    }

    private static Task Run(Action action)
    {
        action();
        return Task.CompletedTask;
    }

    private static Task Fail(string message)
    {
        Console.WriteLine("[Device] " + message);
        return Task.CompletedTask;
    }

    #endregion
}
