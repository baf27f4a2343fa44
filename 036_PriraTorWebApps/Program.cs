// The program's start: one ASP.NET Core web app that joins the parts of Back end.
var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.AddImaging();

var app = builder.Build();

app.MapControllers();

app.Run();

public partial class Program
{
}
