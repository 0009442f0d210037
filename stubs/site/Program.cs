// Stand-in for the licensee-search site: detail pages from records.csv, 404 for a row with no name.
var rows = File.ReadLines(AppContext.BaseDirectory + "records.csv").Select(l => l.Split(',')).ToList();
var app = WebApplication.Create(args);
app.MapGet("/consumer/search-detail.cfm", (string id) =>
{
    var row = rows.FirstOrDefault(f => f[0] == id);
    var body = row == null ? "No licensee was found." : "<h2>Contact Information</h2>" + string.Join("<br>", row.Skip(1));
    return row?[1] == "" ? Results.NotFound() : Results.Content("<html><body>" + body + "</body></html>", "text/html");
});
app.Run();
