// Stand-in for the licensee-search site that src/Program.cs reads: detail pages from records.csv.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var rows = File.ReadLines(AppContext.BaseDirectory + "records.csv").Select(l => l.Split(',')).ToList();
var app = WebApplication.Create(args);
app.MapGet("/consumer/search-detail.cfm", (string id) =>
{
    var row = rows.FirstOrDefault(f => f[0] == id);
    var body = row == null ? "No licensee was found." : "<h2>Contact Information</h2>" + string.Join("<br>", row.Skip(1));
    return Results.Content("<html><body>" + body + "</body></html>", "text/html");
});
app.Run();
