// Stand-in for the MPay host (the V1 web service that commands the pumps at the stores, not rebuilt): answers
// POST {any path}/{Operation} with Basic authentication (user = merchant id), always HTTP 200 with Error {ID, Message};
// an operation it does not know is 404. Settings (appsettings.json, or arguments such as --urls, --FuelingSeconds):
// Urls, MerchantId, MerchantName, AuthAmounts, FuelingSeconds; the stores come from stores.json beside it.

using System.Text;
using System.Text.Json;
using GarlaVik.Stubs.MPayServer;

WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
IConfiguration settings = builder.Configuration;

List<StoreData> stores = JsonSerializer.Deserialize<List<StoreData>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "stores.json")), MPayHost.JsonOptions)!;
MPayHost host = new MPayHost(settings["MerchantId"]!, settings["MerchantName"] ?? "", settings.GetSection("AuthAmounts").Get<List<decimal>>()!,
    TimeSpan.FromSeconds(settings.GetValue<double>("FuelingSeconds")), stores);

WebApplication app = builder.Build();

app.MapPost("/{**path}", async (HttpRequest request, string path) =>
{
    string json = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
    object? reply = await host.Handle(path.Split('/').Last(), BasicUser(request.Headers.Authorization.ToString()), json);

    return reply == null ? Results.NotFound() : Results.Json(reply, MPayHost.JsonOptions);
});

app.Run();

// The user name of a Basic authorization header, or null.
static string? BasicUser(string header)
{
    try
    {
        return header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)
            ? Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(':')[0]
            : null;
    }
    catch (FormatException)
    {
        return null;
    }
}
