using AstraTTS.Web.Controllers;

// Binds the open-folder request from the JSON body, as a controller action would, and answers
// with the bound path. No folder is opened.
var app = WebApplication.CreateBuilder(args).Build();
app.MapPost("/open-folder", (OpenFolderRequest request) => Results.Json(request.Path));
app.Run();
