// Stand-in for the servers the app talks to, on this machine: the app's own web service (/Service.asmx), the
// driving institute's service (/wsethumb/service1.asmx) and the JPJ egate JSON API (/saman_api/apps/...).
// State lives in memory, loaded at start from the seed data file named by --seed (seed.json beside the program
// by default). Start: dotnet run --project stubs/DorretorServer -- --urls http://127.0.0.1:5080 [--seed FILE]
using DorretorServer;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton(Data.Load(builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json")));
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Service>();
builder.Services.AddSingleton<Institute>();
builder.Services.AddHttpContextAccessor();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Service>("/Service.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<Institute>("/wsethumb/service1.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.MapPost("/saman_api/apps/{check}", (string check, JpjQuery query, Data data) => Jpj.Check(data, check, query));
app.Run();
