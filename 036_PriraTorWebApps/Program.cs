// The program's start: one ASP.NET Core web app that joins the parts of Back end.
var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.AddPlatform();

var app = builder.Build();
app.UsePlatform();

app.MapControllers();

app.Run();

public partial class Program
{
}
