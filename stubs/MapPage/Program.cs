// Stand-in for the online map page: serves Default.aspx on the address that the window opens.
var app = WebApplication.Create(args);
app.MapGet("/Default.aspx", () => Results.File(Path.Combine(app.Environment.ContentRootPath, "Default.aspx"), "text/html"));
app.Run("http://localhost:59453");
