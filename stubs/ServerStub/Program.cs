// Stand-in for the product's server, for local runs and the tests: the SOAP 1.1 web service
// /UserInfoService.asmx (GetUserInfoByID, UpdateUserInfo, UpdateCompanyInfo) that the control's client
// calls, and the card design page /Client/ClientTemplate. Accounts live in memory for the run, seeded
// from accounts.json; region names come from the control's own Region.dll, so both sides agree on IDs.
using System.Net;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace tempuri = "http://tempuri.org/";
var accounts = System.Text.Json.JsonSerializer.Deserialize<List<Dictionary<string, string?>>>(
    File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "accounts.json")))!;

// Each update's fields: the name the client sends, then the account field it writes.
var personalFields = new Dictionary<string, string>
{
    ["REAL_NAME"] = "REAL_NAME", ["SEX"] = "SEX", ["MOBILE"] = "MOBILE", ["IM"] = "IM",
    ["TELEPHONE"] = "User_TELEPHONE", ["EMAIL"] = "User_EMAIL", ["ADDRESS"] = "User_ADDRESS",
    ["PERSON_HOMEPAGE"] = "PERSON_HOMEPAGE", ["AREA"] = "User_AREA", ["CITY"] = "User_CITY",
};
var companyFields = new Dictionary<string, string>
{
    ["COMPANY_NAME"] = "COMPANY_NAME", ["EMAIL"] = "COMPANY_EMAIL", ["TELEPHONE"] = "COMPANY_TELEPHONE",
    ["FAX"] = "COMPANY_FAX", ["POSITION"] = "POSITION", ["ADDRESS"] = "COMPANY_ADDRESS",
    ["OPERATING_RANGE"] = "OPERATING_RANGE", ["COMPANY_HOMEPAGE"] = "COMPANY_HOMEPAGE",
    ["AREA"] = "COMPANY_AREA", ["CITY"] = "COMPANY_CITY",
};

Dictionary<string, string?>? Find(string? id) => accounts.FirstOrDefault(account => account["ID"] == id);

// Region names by ID, read once from Region.dll.
var regionNames = new Dictionary<string, string>();
using (var connection = new SqliteConnection("Data Source=" + Path.Combine(AppContext.BaseDirectory, "Region.dll") + ";Mode=ReadOnly"))
{
    connection.Open();
    var command = connection.CreateCommand();
    command.CommandText = "select REGION_ID, REGION_NAME from Region";
    using var reader = command.ExecuteReader();
    while (reader.Read())
        regionNames[reader.GetInt32(0).ToString()] = reader.GetString(1);
}

int Update(XElement model, Dictionary<string, string> fields)
{
    var account = Find(model.Element(tempuri + "ID")?.Value);
    if (account == null)
        return 0;
    foreach (var (sent, stored) in fields)
    {
        var value = model.Element(tempuri + sent)?.Value;
        account[stored] = sent is "AREA" or "CITY" ? regionNames.GetValueOrDefault(value ?? "") : value;
    }
    return 1;
}

var app = WebApplication.Create(args);

app.MapPost("/UserInfoService.asmx", async (HttpRequest request) =>
{
    var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
    var call = envelope.Root!.Element(soap + "Body")!.Elements().First();
    object? result;
    lock (accounts)
    {
        result = call.Name.LocalName switch
        {
            "GetUserInfoByID" => Find(call.Element(tempuri + "id")?.Value) is { } account
                ? new XElement(tempuri + "GetUserInfoByIDResult",
                    account.Where(field => field.Value != null).Select(field => new XElement(tempuri + field.Key, field.Value)))
                : null,
            "UpdateUserInfo" => new XElement(tempuri + "UpdateUserInfoResult", Update(call.Element(tempuri + "accountInfo")!, personalFields)),
            "UpdateCompanyInfo" => new XElement(tempuri + "UpdateCompanyInfoResult", Update(call.Element(tempuri + "companyInfo")!, companyFields)),
            _ => throw new InvalidOperationException("Unknown operation " + call.Name),
        };
    }
    var response = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(tempuri + call.Name.LocalName + "Response", result)));
    return Results.Content(response.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
});

app.MapGet("/Client/ClientTemplate", (string accountID) =>
{
    lock (accounts)
    {
        var account = Find(accountID);
        if (account == null)
            return Results.NotFound();
        string Html(string field) => WebUtility.HtmlEncode(account[field] ?? "");
        return Results.Content("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>名片设计</title></head><body>"
            + $"<h1>{Html("REAL_NAME")}</h1><p>{Html("COMPANY_NAME")}</p><p>{Html("POSITION")}</p></body></html>", "text/html; charset=utf-8");
    }
});

app.Run();
