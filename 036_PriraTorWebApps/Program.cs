// The program's start: one ASP.NET Core web app that joins the parts of Back end.
using PriraTor.WebApps.Connectors;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.AddPlatform();
builder.AddConnectors();
builder.AddImaging();

var app = builder.Build();
app.UsePlatform();

app.MapControllers();
app.MapConnectors();

app.Run();

public partial class Program
{
}
