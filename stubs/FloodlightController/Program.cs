// Zástupce SDN kontroleru Floodlight (server, který řídí jiné stroje, proto se nesestavuje).
// Na 127.0.0.1 a portu z příkazové řádky obsluhuje jen REST cesty, které čte bakalarska_prace,
// a to z datového souboru switche.json vedle programu (switche a jejich flow záznamy).
// Každá jiná cesta odpoví 404.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Text.Json.Nodes;

var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "switche.json")));
var switche = data["switches"].AsArray();

var builder = WebApplication.CreateBuilder();
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
app.Urls.Add("http://127.0.0.1:" + args[0]);

// Seznam připojených switchů
app.MapGet("/wm/core/controller/switches/json", () =>
    new JsonArray(switche.Select(s => (JsonNode)new JsonObject { ["switchDPID"] = s["dpid"].ToString() }).ToArray()));

// Statistiky jednoho switche: souhrn, tabulka a flow záznamy
app.MapGet("/wm/core/switch/{dpid}/{operace}/json", (string dpid, string operace) =>
{
    var sw = switche.FirstOrDefault(s => s["dpid"].ToString() == dpid);
    if (sw == null)
        return Results.NotFound();
    var toky = sw["flows"].AsArray();
    long pakety = toky.Sum(t => (long)t["packet_count"]), bajty = toky.Sum(t => (long)t["byte_count"]);
    JsonObject odpoved = operace switch
    {
        "aggregate" => new JsonObject { ["aggregate"] = new JsonObject { ["flow_count"] = toky.Count, ["packet_count"] = pakety, ["byte_count"] = bajty } },
        "table" => new JsonObject { ["tables"] = new JsonArray(new JsonObject { ["table_id"] = "0x0", ["active_count"] = toky.Count, ["matched_count"] = pakety }) },
        "flow" => new JsonObject { ["flows"] = toky.DeepClone() },
        _ => null
    };
    return odpoved == null ? Results.NotFound() : Results.Json(odpoved);
});

app.Run();
