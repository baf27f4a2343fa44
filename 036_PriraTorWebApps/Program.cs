// The program's start: one ASP.NET Core web app that joins the parts of Back end.
using Autofac.Extensions.DependencyInjection;
using PriraTor.WebApps.Connectors;

var builder = WebApplication.CreateBuilder(args);

// Autofac is the container: the parts open child scopes of it (ILifetimeScope).
builder.Host.UseServiceProviderFactory(new AutofacServiceProviderFactory());

builder.Services.AddControllers();
builder.AddPlatform();
builder.AddConnectors();
builder.AddImaging();
builder.AddForms();
builder.AddClassification();

var app = builder.Build();
app.UsePlatform();

app.MapControllers();
app.MapConnectors();

app.Run();

public partial class Program
{
}
